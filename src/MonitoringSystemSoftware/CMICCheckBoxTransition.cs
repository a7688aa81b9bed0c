/*
 * Drives one check box through the screen transitions named by CControlTransition.STATE.
 * Transition first reads the box's visibility, enabled flag, checked flag and text colour through
 * CControlOperationDefine, so it can be called from a worker thread. With UsedEnable false, the
 * box is always made hidden, disabled, unchecked and White. Otherwise four int tables indexed by
 * (int)state give one code per property: -1 means false or White, 1 means true or Orange, and 2
 * means the value saved at the last LIVE_TO_SEARCH. Any other code, such as 0, keeps the value
 * just read, and the four results are then written back.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MonitoringSystemSoftware
{
    /// <summary>
    /// The before* snapshot belongs to this instance, so one check box must be driven by the same
    /// instance from LIVE_TO_SEARCH to SEARCH_TO_LIVE for the restore to work.
    /// </summary>
    public class CMICCheckBoxTransition
    {
        /// <summary>
        /// Each table has 14 entries, one per STATE member from NONE to LIVE_TO_LOGIN in enum
        /// order; adding or reordering STATE members means editing every table.
        /// </summary>
        private int[] transitionVisible;	//	各チェックボックス表示フラグ遷移テーブル
        private int[] transitionEanble;		//	各チェックボックスEnableフラグ遷移テーブル
        private int[] transitionChecked;	//	各チェックボックスChecekedフラグ遷移テーブル
        private int[] transitionForeColor;	//	各チェックボックス文字色遷移テーブル
        /// <summary>
        /// The before* fields start as false and Color.Empty and change only on LIVE_TO_SEARCH with
        /// UsedEnable true; a code 2 met before that restores those defaults.
        /// </summary>
        private bool beforeVisible;			//	表示状態(変更前)
        private bool beforeEnable;			//	使用可能状態(変更前)
        private bool beforeChecked;			//	チェック状態(変更前)
        private Color beforeForeColor;		//	文字色
        private CheckBox targetControl;				//	現状態操作対象コントロール
        private CControlOperationDefine controlOperation;

        //
        // チェックボックス遷移用フラグ
        // trueの場合チェックボックスの遷移状態を各テーブルに従って切り替えます
        // falseの場合チェックボックスを非表示・無効にします
        //
        public bool UsedEnable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return usedEnable; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { usedEnable = value; }
        }
        [MarshalAs(UnmanagedType.U1)]
        private bool usedEnable;

        //
        // コンストラクタ
        //
        public CMICCheckBoxTransition(CControlOperationDefine _operation,CheckBox _targetCheckBox)
        {
            controlOperation = _operation;
            targetControl = _targetCheckBox;
            // Starts false, so every Transition hides and disables the box until a caller sets
            // UsedEnable to true.
            usedEnable = false;

            // The Visible and Enable rows are identical: the box is shown and enabled only on
            // SEARCH_TO_LIVE, LIVE_TO_CONFIG and LOGIN_TO_LIVE, and hidden and disabled on every
            // other transition, LIVE_TO_SEARCH included.
            transitionVisible = new int[]
            {
                -1,	// NONE
                -1,	// TO_LOGIN
                -1,	// LOGIN_TO_LOGOUT
                -1,	// LIVE_TO_LOGOUT
                -1,	// LOGIN_TO_SEARCH
                -1,	// LIVE_TO_SEARCH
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
                -1,	// LOGIN_TO_SEARCH
                -1,	// LIVE_TO_SEARCH
                -1,	// SEARCH_TO_LOGIN
                 1,	// SEARCH_TO_LIVE
                -1,	// LOGIN_TO_CONFIG
                 1,	// LIVE_TO_CONFIG
                 1,	// LOGIN_TO_LIVE
                -1,	// LOGIN_TO_QUIT
                -1,	// LIVE_TO_QUIT
                -1,	// LIVE_TO_LOGIN
            };
            // Code 2 on SEARCH_TO_LIVE restores the checked flag saved at LIVE_TO_SEARCH; code 0
            // on LIVE_TO_CONFIG matches no case, so the current flag is written back unchanged.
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
            // Same codes as the checked table: the colour is restored on SEARCH_TO_LIVE, kept on
            // LIVE_TO_CONFIG and White elsewhere, and no entry is 1, so this table never selects
            // Orange.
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
        public void Transition(CControlTransition.STATE state)
        {
            Color color;
            bool flagEnable;
            // All four reads happen before UsedEnable is checked; they feed the snapshot and the
            // unchanged result for codes with no case, and each read may marshal to the UI thread.
            bool flagVisible = controlOperation.ControlVisible(targetControl);
            flagEnable = controlOperation.ControlEnabled(targetControl);
            bool flagChecked = controlOperation.CheckBoxChecked(targetControl);
            color = controlOperation.ControlForeColor(targetControl);

            if (usedEnable == false)
            {
                //----------------------------------------
                //	チェックボックス状態
                //  表示：非表示
                //  有効：無効
                //  押下：無
                //----------------------------------------
                controlOperation.ControlVisible(targetControl, false);
                controlOperation.ControlEnabled(targetControl, false);
                controlOperation.CheckBoxChecked(targetControl, false);
                controlOperation.ControlForeColor(targetControl, Color.White);
            }
            else
            {
                // The snapshot is taken before the tables are applied, so it holds the state the
                // box had while live, not the hidden state LIVE_TO_SEARCH is about to set.
                if (state == CControlTransition.STATE.LIVE_TO_SEARCH)
                {
                    // 前状態退避
                    beforeVisible = flagVisible;
                    beforeEnable = flagEnable;
                    beforeChecked = flagChecked;
                    beforeForeColor = color;
                }

                // Worked case: SEARCH_TO_LIVE is index 7, where visible and enable codes 1 give
                // true and the checked and colour codes 2 give the values saved at LIVE_TO_SEARCH.
                switch (transitionVisible[(int)state])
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
                switch (transitionEanble[(int)state])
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

                switch (transitionChecked[(int)state])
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
                // Code 1 selects Orange here, whereas the SPK check-box class uses LightGreen.
                switch (transitionForeColor[(int)state])
                {
                    case -1:
                        {
                            color = Color.White;
                            break;
                        }
                    case 1:
                        {
                            color = Color.Orange;
                            break;
                        }
                    case 2:
                        {
                            color = beforeForeColor;
                            break;
                        }
                }

                // The results are written only after all four are computed, in the order visible,
                // enabled, checked, colour; off the UI thread each write is a separate Invoke.
                controlOperation.ControlVisible(targetControl, flagVisible);
                controlOperation.ControlEnabled(targetControl, flagEnable);
                controlOperation.CheckBoxChecked(targetControl, flagChecked);
                controlOperation.ControlForeColor(targetControl, color);
            }
        }
    }
}
