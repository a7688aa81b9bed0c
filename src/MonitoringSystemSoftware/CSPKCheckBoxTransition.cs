/*
 * Applies the same table-driven transition scheme as the MIC check-box class to one check box,
 * with its own tables and LightGreen as the colour for code 1. Transition reads the box's state
 * through CControlOperationDefine and forces it hidden, disabled, unchecked and White while
 * UsedEnable is false. Otherwise it maps each STATE to per-property codes, saving a snapshot on
 * LIVE_TO_SEARCH for code 2 to restore.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MonitoringSystemSoftware
{
	public class CSPKCheckBoxTransition
	{
		private int[] transitionVisible;	//	各チェックボックス表示フラグ遷移テーブル
		private int[] transitionEanble;		//	各チェックボックスEnableフラグ遷移テーブル
		private int[] transitionChecked;	//	各チェックボックスChecekedフラグ遷移テーブル
		private int[] transitionForeColor;	//	各チェックボックス文字色遷移テーブル
		private bool beforeVisible;			//	表示状態(変更前)
		private bool beforeEnable;			//	使用可能状態(変更前)
		private bool beforeChecked;			//	チェック状態(変更前)
		private Color beforeForeColor;		//	文字色
		private CheckBox targetControl;				//	現状態操作対象コントロール
		private CControlOperationDefine controlOperation;

		//----------------------------------------
		//	チェックボックス遷移用フラグ
		//	trueの場合チェックボックスの遷移状態を各テーブルに従って切り替えます
		//	falseの場合チェックボックスを非表示・無効にします
		//----------------------------------------
		public bool UsedEnable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return usedEnable; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { usedEnable = value; }
		}
		[MarshalAs(UnmanagedType.U1)]private bool usedEnable;

		//----------------------------------------
		//	コンストラクタ
		//----------------------------------------
		public CSPKCheckBoxTransition(
			CControlOperationDefine _operation,
			CheckBox _targetCheckBox
		)
		{
			controlOperation = _operation;
			targetControl = _targetCheckBox;
			usedEnable = false;

			// Unlike the MIC tables, LOGIN_TO_SEARCH and LIVE_TO_SEARCH hold 1 here, so this box
			// stays shown and enabled during search while the checked and colour tables still
			// clear it to unchecked and White.
			transitionVisible = new int[]
			{
				-1,	// NONE
				-1,	// TO_LOGIN
				-1,	// LOGIN_TO_LOGOUT
				-1,	// LIVE_TO_LOGOUT
				 1,	// LOGIN_TO_SEARCH
				 1,	// LIVE_TO_SEARCH
				-1,	// SEARCH_TO_LOGIN
				 1,	// SEARCH_TO_LIVE
				-1,	// LOGIN_TO_CONFIG
				 1,	// LIVE_TO_CONFIG
				 1,	// LOGIN_TO_LIVE
				-1,	// LOGIN_TO_QUIT
				-1,	// LIVE_TO_QUIT
				-1,	// LIVE_TO_LOGIN
			};
			transitionEanble = new int[]
			{
				-1,	// NONE
				-1,	// TO_LOGIN
				-1,	// LOGIN_TO_LOGOUT
				-1,	// LIVE_TO_LOGOUT
				 1,	// LOGIN_TO_SEARCH
				 1,	// LIVE_TO_SEARCH
				-1,	// SEARCH_TO_LOGIN
				 1,	// SEARCH_TO_LIVE
				-1,	// LOGIN_TO_CONFIG
				 1,	// LIVE_TO_CONFIG
				 1,	// LOGIN_TO_LIVE
				-1,	// LOGIN_TO_QUIT
				-1,	// LIVE_TO_QUIT
				-1,	// LIVE_TO_LOGIN
			};
			// Trace: if the box is checked when LIVE_TO_SEARCH arrives, true is saved and the box
			// is shown unchecked; on SEARCH_TO_LIVE, code 2 sets it checked again.
			transitionChecked = new int[]
			{
				-1,	// NONE
				-1,	// TO_LOGIN
				-1,	// LOGIN_TO_LOGOUT
				-1,	// LIVE_TO_LOGOUT
				-1,	// LOGIN_TO_SEARCH
				-1,	// LIVE_TO_SEARCH
				-1,	// SEARCH_TO_LOGIN
				 2,	// SEARCH_TO_LIVE
				-1,	// LOGIN_TO_CONFIG
				 0,	// LIVE_TO_CONFIG
				-1,	// LOGIN_TO_LIVE
				-1,	// LOGIN_TO_QUIT
				-1,	// LIVE_TO_QUIT
				-1,	// LIVE_TO_LOGIN
			};
			// Code 0 on LIVE_TO_CONFIG matches no case, so the colour read at the start of
			// Transition is kept.
			transitionForeColor = new int[]
			{
				-1,	// NONE
				-1,	// TO_LOGIN
				-1,	// LOGIN_TO_LOGOUT
				-1,	// LIVE_TO_LOGOUT
				-1,	// LOGIN_TO_SEARCH
				-1,	// LIVE_TO_SEARCH
				-1,	// SEARCH_TO_LOGIN
				 2,	// SEARCH_TO_LIVE
				-1,	// LOGIN_TO_CONFIG
				 0,	// LIVE_TO_CONFIG
				-1,	// LOGIN_TO_LIVE
				-1,	// LOGIN_TO_QUIT
				-1,	// LIVE_TO_QUIT
				-1,	// LIVE_TO_LOGIN
			};
		}

		//----------------------------------------
		//	チェックボックスの表示遷移処理
		//----------------------------------------
		/// <summary>
		/// チェックボックスの表示遷移処理
		/// <param name="state">STATE</param>
		/// </summary>
		public void Transition( CControlTransition.STATE state )
		{
			Color color;
			bool flagEnable;
			// Each read goes through CControlOperationDefine and may be a blocking Invoke; the
			// reads run even when UsedEnable is false.
			bool flagVisible = controlOperation.ControlVisible( targetControl );
			flagEnable = controlOperation.ControlEnabled( targetControl );
			bool flagChecked = controlOperation.CheckBoxChecked( targetControl );
			color = controlOperation.ControlForeColor( targetControl );

			if( usedEnable == false )
			{
				//----------------------------------------
				//	チェックボックス状態
				//  表示：非表示
				//  有効：無効
				//  押下：無
				//----------------------------------------
				controlOperation.ControlVisible( targetControl, false );
				controlOperation.ControlEnabled( targetControl, false );
				controlOperation.CheckBoxChecked( targetControl, false );
				controlOperation.ControlForeColor( targetControl, Color.White );
			}
			else
			{
				// Saving here, before the tables run, captures the pre-search values even though
				// this box stays visible and enabled through the search.
				if( state == CControlTransition.STATE.LIVE_TO_SEARCH )
				{
					//----------------------------------------
					//	前状態退避
					//----------------------------------------
					beforeVisible = flagVisible;
					beforeEnable = flagEnable;
					beforeChecked = flagChecked;
					beforeForeColor = color;
				}

				switch( transitionVisible[(int)state] )
				{
					case -1:
						{
							flagVisible = false;
							break;
						}
					case 1:
						{
							flagVisible = true;
							break;
						}
					case 2:
						{
							flagVisible = beforeVisible;
							break;
						}
				}
				switch( transitionEanble[(int)state] )
				{
					case -1:
						{
							flagEnable = false;
							break;
						}
					case 1:
						{
							flagEnable = true;
							break;
						}
					case 2:
						{
							flagEnable = beforeEnable;
							break;
						}
				}

				switch( transitionChecked[(int)state] )
				{
					case -1:
						{
							flagChecked = false;
							break;
						}
					case 1:
						{
							flagChecked = true;
							break;
						}
					case 2:
						{
							flagChecked = beforeChecked;
							break;
						}
				}
				switch( transitionForeColor[(int)state] )
				{
					case -1:
						{
							color = Color.White;
							break;
						}
					case 1:
						{
							// No colour entry in this class's table is 1, so these tables never
							// select LightGreen.
							color = Color.LightGreen;
							break;
						}
					case 2:
						{
							color = beforeForeColor;
							break;
						}
				}


				// The four results are written back in a fixed order after all lookups are done:
				// visible, enabled, checked, colour.
				controlOperation.ControlVisible( targetControl, flagVisible );
				controlOperation.ControlEnabled( targetControl, flagEnable );
				controlOperation.CheckBoxChecked( targetControl, flagChecked );
				controlOperation.ControlForeColor( targetControl, color );
			}
		}
	}
}
