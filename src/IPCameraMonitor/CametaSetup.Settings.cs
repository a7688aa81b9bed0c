/*
 * Loads, lists, writes and shows the settings behind the CametaSetup form, and handles its
 * camera-list, connection, display, mapping and schedule-tab events. A registered setting is one
 * BinaryFormatter object checked against a fixed version number. Cameras are stored one file each
 * in a folder under a base path, and SyncCameraSettingFiles keeps those files in step with the
 * in-memory list by MAC-derived names. Search, add and address change call the native camera
 * library through unsafe pointers; the add path runs a worker thread while the UI thread pumps
 * messages behind KeyMouseMessageFilter. Schedule bars on tabs 2 and 3 are edited by a left-drag
 * (MouseDown records the start, MouseMove previews, MouseUp commits) and cleared through a context
 * menu, whose Opening handler picks the row that ItemClicked then clears.
 */
namespace IPCameraMonitor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Threading;
	using System.Windows.Forms;

	// Holds back key and mouse input while the UI thread pumps messages for a worker.
	public class KeyMouseMessageFilter : IMessageFilter
	{
		public bool PreFilterMessage(ref Message m)
		{
			// Under the IMessageFilter contract, returning true consumes the message before any
			// control sees it. Messages in these two ranges are swallowed while the filter is
			// registered, and every other message passes through.
			return (m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E);
		}
	}

	public partial class CametaSetup : System.Windows.Forms.Form
	{
		/*==============================================================================*/
		/*	設定ファイル                                                                */
		/*==============================================================================*/
		public static _REGISTERED_CAMERA_SETTING LoadFileSetting( string strFilePath, MyMessageWindow.MessageWindow msg )
		{
			// Stays null unless deserialization yields an object of exactly this type. A null here
			// leads to the version-mismatch report below.
			_REGISTERED_CAMERA_SETTING	setting = null;

			// A missing file returns null without adding any message, unlike an unreadable or
			// mismatched file.
			if ( !File.Exists( strFilePath ) )
			{
				return null;
			}
			// Opened read-only. Only SerializationException is caught below, so other exceptions
			// raised while opening or reading reach the caller.
			FileStream fs = new FileStream( strFilePath, FileMode.Open, FileAccess.Read );
			try
			{
				// The `as` cast turns an object of another type into null, so a file holding some
				// other serialized type is treated like a wrong version.
				setting = new BinaryFormatter().Deserialize( fs ) as _REGISTERED_CAMERA_SETTING;
			}
			catch ( SerializationException )
			{
				// A file of another layout is reported as another version.
				setting = null;
			}
			finally
			{
				// The finally block closes the stream whether or not deserialization threw.
				fs.Close();
			}
			// Unreadable, wrongly typed and wrong-version files all produce the same message and a
			// null result. The caller cannot tell these cases apart from a missing file except by
			// the message.
			if ( setting == null || setting.uiVersion != 0x00810004u )
			{
				msg.AddMessage( string.Format( m_rm.GetString( "msg_SettingVersionMismatch_Str" ), strFilePath ) );
				return null;
			}
			// The file holds schedule times in UTC.
			setting.Schedule1Tab.ConvertTimeToLocal();
			// The conversion runs only after the version check, so only accepted settings are
			// converted. It runs once per load on the returned object.
			setting.ScheduleSetting.ConvertTimeToLocal();
			return setting;
		}

		// Every camera file "<folder>Camera_Setting\*.dat"; a null folder is the default one.
		public static ArrayList GetCameraSettingList( int iMode, string strFolderPath )
		{
			ArrayList list = new ArrayList();
			// The two parts are joined as plain strings with no separator inserted. The base path
			// must therefore end where CAMERA_FILE_PATH can follow directly.
			string folder = ( strFolderPath == null ? MainForm.m_strDefaultFilePath : strFolderPath ) + MainForm.CAMERA_FILE_PATH;

			// A missing folder gives an empty list, not null, so callers can iterate the result
			// unconditionally.
			if ( !Directory.Exists( folder ) )
			{
				return list;
			}
			string[] files = Directory.GetFiles( folder, "*.dat" );
			// Sorting by file name keeps the list order stable from one run to the next. That
			// order becomes the row order of the camera list.
			Array.Sort( files );
			foreach ( string file in files )
			{
				_CAMERA_SETTING cam = null;
				try
				{
					// Only SerializationException is caught. Any other exception from loading a
					// file ends the whole listing.
					cam = CameraSetup.LoadFile_CameraSetting( file, m_msg );
				}
				catch ( SerializationException )
				{
					// A file that can't be read is reported, as a settings file is, and left out.
					m_msg.AddMessage( string.Format( m_rm.GetString( "msg_SettingVersionMismatch_Str" ), file ) );
				}
				// A file that loads as null is skipped silently, with no message.
				if ( cam != null )
				{
					list.Add( cam );
				}
			}
			return list;
		}

		// Writes each listed camera and removes the files of cameras no longer listed.
		private static void SyncCameraSettingFiles( string strFolderPath, ArrayList CameraSettingList )
		{
			// The folder is built as in GetCameraSettingList, so both methods read and write the
			// same place for a given strFolderPath.
			string folder = ( strFolderPath == null ? MainForm.m_strDefaultFilePath : strFolderPath ) + MainForm.CAMERA_FILE_PATH;
			ArrayList names = new ArrayList();

			// Every listed camera is written before anything is deleted, so a camera in the list
			// never loses its file in the deletion pass.
			foreach ( _CAMERA_SETTING cam in CameraSettingList )
			{
				CameraSetup.SaveFile_CameraSetting( cam, strFolderPath );
				// The kept names are the MAC text plus ".dat", upper-cased. Comparing upper-case
				// forms makes the match case-insensitive, so "ab.dat" and "AB.DAT" both keep the
				// camera whose MAC is "ab".
				names.Add( ( cam.CameraListTab.strMACAddress + ".dat" ).ToUpper() );
			}
			// The folder is checked only after saving. With no folder there is nothing to prune.
			if ( !Directory.Exists( folder ) )
			{
				return;
			}
			foreach ( string file in Directory.GetFiles( folder, "*.dat" ) )
			{
				// ArrayList.Contains uses string equality, which is why both sides are upper-cased
				// first. Any *.dat whose name matches no listed MAC is deleted.
				if ( !names.Contains( Path.GetFileName( file ).ToUpper() ) )
				{
					File.Delete( file );
				}
			}
		}

		/*==============================================================================*/
		/*	設定 → 画面 (GetRegisteredCameraSetting の逆)                               */
		/*==============================================================================*/
		private void SetRegisteredCameraSetting( _REGISTERED_CAMERA_SETTING RegisteredCameraSetting )
		{
			// The loop runs over the UI channel groups, so the stored CameraSetting array must
			// hold at least as many entries as m_CameraSettingList.
			for ( int i = 0; i < m_CameraSettingList.Length; i++ )
			{
				_CAMERA_SETTING_8		cs = RegisteredCameraSetting.ConnectionSettingTab.CameraSetting[i];
				_CAMERA_SETTING_GROUP	grp = m_CameraSettingList[i];

				Module1.SetTextData( grp.textCameraName, cs.strCameraName );
				// The combo index comes from a MAC lookup in the full camera list. Elsewhere in
				// this form a result of 0 means "not listed", so a MAC that is no longer
				// registered selects entry 0.
				Module1.SetComboBoxData( grp.cboSelectCamera, GetSelectCameraCB_Index( m_CameraSettingAll.CameraSettingList, cs.strSelectCameraMAC ) );
				// SetNumericUpDown clamps the value, so an out-of-range stored port cannot throw
				// here.
				SetNumericUpDown( grp.numPort, cs.iPort );
				Module1.SetComboBoxData( grp.cboPriorityCodec, cs.iPriorityCodec );
				Module1.SetCheckBoxData( grp.chkPTZ, cs.bPTZ );
				Module1.SetCheckBoxData( grp.chkMIC, cs.bMIC );
				Module1.SetCheckBoxData( grp.chkSPK, cs.bSPK );
				Module1.SetComboBoxData( grp.cboFrameSkip, cs.iFrameSkip );
				Module1.SetCheckBoxData( grp.chkCameraLog, cs.bCameraLog );
			}
			for ( int j = 0; j < m_RecordingSettingList.Length; j++ )
			{
				_RECORDING_SETTING			rs = RegisteredCameraSetting.ConnectionSettingTab.RecordSetting[j];
				_RECORDING_SETTING_GROUP	grp = m_RecordingSettingList[j];

				SetNumericUpDown( grp.numRBS, rs.iRBS );
				// The control shows the product of the two stored values, not iRBC itself. For
				// example, iRBS 100 and iRBC 5 display 500.
				SetNumericUpDown( grp.numRBC, rs.iRBC * rs.iRBS );
				Module1.SetCheckBoxData( grp.chkOverwrite, rs.bOverwrite );
				SetNumericUpDown( grp.numPIT, rs.iPIT );
				SetNumericUpDown( grp.numIRT, rs.iIRT );
				Module1.SetTextData( grp.textSavePosition, rs.strSavePosition );
			}
			_SCREEN_SETTING_TAB screen = RegisteredCameraSetting.ScreenSettingTab;
			// Each live group owns four consecutive combos. Combo index g * 4 + k is camera k + 1
			// of group g, so group 2 (g = 1) fills combos 4 to 7.
			_CAMERA_GROUP[] groups = new _CAMERA_GROUP[] { screen.Live_Group1, screen.Live_Group2 };
			for ( int g = 0; g < 2; g++ )
			{
				Module1.SetComboBoxData( m_cboName_LiveGroup[g * 4], groups[g].iSelectedCamera1 );
				Module1.SetComboBoxData( m_cboName_LiveGroup[g * 4 + 1], groups[g].iSelectedCamera2 );
				Module1.SetComboBoxData( m_cboName_LiveGroup[g * 4 + 2], groups[g].iSelectedCamera3 );
				Module1.SetComboBoxData( m_cboName_LiveGroup[g * 4 + 3], groups[g].iSelectedCamera4 );
			}
			// The same layout is used for the play groups, with m_cboName_PlayGroup.
			groups = new _CAMERA_GROUP[] { screen.Play_Group1, screen.Play_Group2 };
			for ( int g = 0; g < 2; g++ )
			{
				Module1.SetComboBoxData( m_cboName_PlayGroup[g * 4], groups[g].iSelectedCamera1 );
				Module1.SetComboBoxData( m_cboName_PlayGroup[g * 4 + 1], groups[g].iSelectedCamera2 );
				Module1.SetComboBoxData( m_cboName_PlayGroup[g * 4 + 2], groups[g].iSelectedCamera3 );
				Module1.SetComboBoxData( m_cboName_PlayGroup[g * 4 + 3], groups[g].iSelectedCamera4 );
			}
			SetNumericUpDown( num_SwitchTime, screen.iSwitchTime );
			Module1.SetTextData( text_FilePath, screen.MappingSetting.strFilePath );
			SetCameraPositionUI( pic_Mapping, screen.MappingSetting.CameraPosition, screen.MappingSetting.strFilePath );
			Module1.SetComboBoxData( cbo_PopupSelect, screen.iPopupState );
			Module1.SetCheckBoxData( chk_Display_ComError, screen.bComError );
			Module1.SetCheckBoxData( chk_Display_ErrorFrame, screen.bFrameError );
			Module1.SetComboBoxData( cbo_PermitPTZ, RegisteredCameraSetting.AccountControlTab.iPermitPTZ );

			// The password boxes are emptied on every load, so no password is ever shown from a
			// stored setting.
			text_Admin_Password_Old.Text = "";
			text_Admin_Password_New.Text = "";
			text_Admin_Password_New2.Text = "";
			text_User_Password_New.Text = "";
			text_User_Password_New2.Text = "";

			// Tab 1 is shown through the working copy m_TempSchedule1Tab, filled from the setting
			// first. Tabs 2 and 3 are redrawn for the camera numbers they currently show.
			m_TempSchedule1Tab.GetValue( RegisteredCameraSetting.Schedule1Tab );
			SetSchedule1Tab( m_iCameraNo, m_TempSchedule1Tab );
			Schedule2_3tab_Refresh( m_iCameraNo_2, ScheduleTab.Tab2 );
			Schedule2_3tab_Refresh( m_iCameraNo_3, ScheduleTab.Tab3 );
		}

		// A stored value outside the control's range is brought inside it.
		private static void SetNumericUpDown( NumericUpDown num, int iValue )
		{
			// Setting NumericUpDown.Value outside Minimum..Maximum throws
			// ArgumentOutOfRangeException, so the value is clamped first. For example, 0 on a
			// control with range 1 to 65535 shows 1.
			num.Value = Math.Max( num.Minimum, Math.Min( num.Maximum, (decimal)iValue ) );
		}

		/*==============================================================================*/
		/*	キャメラリスト                                                              */
		/*==============================================================================*/
		private unsafe void button_CameraList_Search_Click( object sender, EventArgs e )
		{
			// This is the live list held in m_CameraSettingAll. Found cameras are appended to it
			// in place.
			ArrayList	list = m_CameraSettingAll.CameraSettingList;
			void*		search = null;
			void*		rec = null;

			// The search runs on the UI thread. Buttons are disabled and the wait cursor shown
			// until it ends.
			EnableAllButtons( false );
			Cursor.Current = Cursors.WaitCursor;
			// The native calls report success as 1. On any other result no camera is added, but
			// the list is still refreshed below.
			if ( Module1.netCameraListGet( &search ) == 1 )
			{
				// Each call yields the next search record in rec until the library reports no
				// more.
				while ( Module1.netCameraInfoGet( search, &rec ) == 1 )
				{
					t_camera_info* info = (t_camera_info*)rec;
					string mac = null;
					Module1.ChangeMacAddr_toString( ref mac, info->mac, '-' );
					// Cameras already listed are kept as they are.
					if ( GetSelectCameraCB_Index( list, mac ) != 0 )
					{
						continue;
					}
					_CAMERA_SETTING cam = new _CAMERA_SETTING();
					// The native fields are read as NUL-terminated byte strings through the sbyte*
					// string constructor.
					cam.CameraListTab.strIPAddress = new string( (sbyte*)info->ip );
					cam.CameraListTab.strMACAddress = mac;
					cam.CameraListTab.strHttpPort = info->httpPort.ToString();
					cam.CameraExt.strModel = new string( (sbyte*)info->model );
					cam.CameraExt.strSerial = new string( (sbyte*)info->serial );
					cam.NetworkTab.CameraName.strCameraName = new string( (sbyte*)info->name );
					// The return value is ignored. A camera that refuses login is still added,
					// with only the fields taken from the search record.
					GetCameraModelInfo( cam );
					list.Add( cam );
				}
			}
			// Runs whether or not the search succeeded, so the view always reflects the current
			// list.
			UpdateCameraList( list );
			Cursor.Current = Cursors.Default;
			EnableAllButtons( true );
		}

		// Name and model data of a camera, read from the camera itself.
		private static unsafe bool GetCameraModelInfo( _CAMERA_SETTING cam )
		{
			// A failed login returns false before anything in cam changes.
			void* h = Module1.CameraLogin( cam, 0, 1 );
			if ( h == null )
			{
				return false;
			}
			// Seven out-values filled by one native call. Their order in v fixes which field each
			// value goes to below.
			int* v = stackalloc int[7];
			byte* name = stackalloc byte[256];
			// A failed model query leaves the model info as it was but still returns true. Only a
			// failed login returns false.
			if ( Module1.netCameraModelInfoParamGet( h, v, v + 1, v + 2, v + 3, v + 4, v + 5, v + 6 ) == 1 )
			{
				REF_MODEL_INFO mi = cam.RefCameraSetting.ModelInfo;
				mi.iTotalAlarm = v[0];
				mi.iTotalSensor = v[1];
				mi.iIPCameraType = v[2];
				mi.iPTZCamera = v[3];
				mi.iAutoFocusLenz = v[4];
				mi.iZoomLenz = v[5];
				mi.iDayNight = v[6];
			}
			// The name buffer is 256 bytes. If this call fails, the name from the search or add
			// path stays.
			if ( Module1.netCameraEtcParamGet( h, name ) == 1 )
			{
				cam.NetworkTab.CameraName.strCameraName = new string( (sbyte*)name );
			}
			// The handle is closed on every path that got past the login.
			Module1.netCameraClose( h );
			return true;
		}

		// The list view, the channel combos and the channel numbers after the camera list changed.
		private void UpdateCameraList( ArrayList CameraSettingList )
		{
			// The stored list is set first, then every channel's camera combo is rebuilt from it.
			// The tab's Enter handler is called directly so the list view and channel numbers are
			// redrawn without a tab change.
			SetCameraSetting( CameraSettingList );
			foreach ( _CAMERA_SETTING_GROUP grp in m_CameraSettingList )
			{
				UpdateComboBox_SelectCamera( grp.cboSelectCamera, CameraSettingList );
			}
			tabPage_CameraList_Enter( this, EventArgs.Empty );
		}

		/// <summary>
		/// Returns 1 when a camera was added. It returns 0 on cancel, a duplicate MAC, or a failed
		/// parameter or model read, and in those cases the list is untouched.
		/// </summary>
		private int AddCameraSetting( ArrayList CameraSettingList )
		{
			AddCamera dlg = new AddCamera();
			dlg.Owner = this;
			if ( dlg.ShowDialog() != DialogResult.OK )
			{
				return 0;
			}
			// Duplicates are detected by MAC, as in the search path. A non-zero index means the
			// camera is already registered.
			if ( GetSelectCameraCB_Index( CameraSettingList, dlg.GetMacAddress() ) != 0 )
			{
				MessageBox.Show( m_rm.GetString( "msg_AlreadyRegistered_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				return 0;
			}
			_CAMERA_SETTING cam = new _CAMERA_SETTING();
			cam.CameraListTab.strIPAddress = dlg.GetIPAddress();
			cam.CameraListTab.strMACAddress = dlg.GetMacAddress();
			cam.CameraListTab.strHttpPort = dlg.GetHttpPort();
			// Cleared before the worker starts. Only a true value read after the worker ends
			// counts as success.
			cam.bGetSetting = false;

			// As for a channel's camera: the parameters are read by a worker while input is held back.
			Thread t = new Thread( new ParameterizedThreadStart( CameraSetup.netCameraPalamGetBasicExt ) );
			t.Start( cam );
			// The filter is added before pumping, so DoEvents repaints the window but drops key
			// and mouse input. This prevents clicks from re-entering the form while the worker
			// runs.
			KeyMouseMessageFilter KMFilter = new KeyMouseMessageFilter();
			Application.AddMessageFilter( KMFilter );
			// Polls every 100 ms and pumps messages between polls, so the window stays responsive
			// without taking input.
			while ( t.IsAlive )
			{
				Application.DoEvents();
				// Set on every pass because message processing during DoEvents can reset the
				// cursor.
				Cursor.Current = Cursors.WaitCursor;
				Thread.Sleep( 100 );
			}
			// The filter is removed once the worker has ended, giving input back to the form.
			Application.RemoveMessageFilter( KMFilter );
			Cursor.Current = Cursors.Default;

			// Both the worker's parameter read and a second login for model data must succeed.
			// Otherwise nothing is added.
			if ( !cam.bGetSetting || !GetCameraModelInfo( cam ) )
			{
				MessageBox.Show( m_rm.GetString( "msg_DoNotReadCameraParam_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				return 0;
			}
			// The camera is appended, and the views refreshed, only after every check has passed.
			CameraSettingList.Add( cam );
			UpdateCameraList( CameraSettingList );
			return 1;
		}

		// NUL-terminated copy of a text for the camera library; null stays null.
		private static byte[] ToNativeText( byte[] text )
		{
			if ( text == null )
			{
				return null;
			}
			// A new byte array is zero-filled, so copying the text leaves a terminating 0 in the
			// extra last byte. For example, 3 bytes of text become 4 bytes ending in 0.
			byte[] z = new byte[text.Length + 1];
			text.CopyTo( z, 0 );
			return z;
		}

		private unsafe int ChangeCameraAddr( ArrayList CameraSettingList )
		{
			// Without a selected row there is no camera to change.
			if ( list_Camera.SelectedIndices.Count < 1 )
			{
				MessageBox.Show( m_rm.GetString( "msg_NotSelectCamera_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				return 0;
			}
			// The first selected row's index is used directly as the index into CameraSettingList,
			// so the row order must match the list order.
			int num = list_Camera.SelectedIndices[0];
			_CAMERA_SETTING cam = (_CAMERA_SETTING)CameraSettingList[num];
			BroadcastIP dlg = new BroadcastIP();
			dlg.Owner = this;
			// Cancelling the dialog returns 0 before any native call is made.
			if ( dlg.ShowDialog() != DialogResult.OK )
			{
				return 0;
			}

			// The camera is addressed by its MAC through a search record.
			void* search = null;
			void* rec = null;
			t_camera_info* info = null;
			if ( Module1.netCameraListGet( &search ) == 1 )
			{
				// The loop stops at the first record whose MAC matches. MACs are compared
				// case-insensitively.
				while ( info == null && Module1.netCameraInfoGet( search, &rec ) == 1 )
				{
					string mac = null;
					Module1.ChangeMacAddr_toString( ref mac, ( (t_camera_info*)rec )->mac, '-' );
					if ( string.Compare( mac, cam.CameraListTab.strMACAddress, true ) == 0 )
					{
						info = (t_camera_info*)rec;
					}
				}
			}
			int ret = 0;
			// The fixed statement pins the three arrays for the native call. A null array gives a
			// null pointer, which ToNativeText preserves.
			fixed ( byte* ip = ToNativeText( dlg.byIPAddress ), mask = ToNativeText( dlg.bySubnetMask ), gw = ToNativeText( dlg.byGateway ) )
			{
				// If no record matched, ret stays 0 and the not-found message follows.
				if ( info != null )
				{
					ret = Module1.netCameraSetBroad( info, ip, mask, gw, null, null, dlg.iNetMode );
				}
			}
			if ( ret != 1 )
			{
				MessageBox.Show( m_rm.GetString( "msg_NotFoundCamera_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				return 0;
			}
			// The stored address is read back from the search record after the call, not taken
			// from the dialog.
			cam.CameraListTab.strIPAddress = new string( (sbyte*)info->ip );
			// Column 2 of the row shows the address, so only that cell is updated.
			list_Camera.Items[num].SubItems[2].Text = cam.CameraListTab.strIPAddress;
			// Every camera's flag is recomputed against the whole list, because one address change
			// can make other cameras share an address or stop sharing one.
			foreach ( _CAMERA_SETTING c in CameraSettingList )
			{
				UpdateCameraEnableFlag( c, CameraSettingList );
			}
			return 1;
		}

		private void list_Camera_SelectedIndexChanged( object sender, EventArgs e )
		{
			// The camera settings dialog is for a selected camera whose address is not shared.
			button_CameraList_Setting.Enabled = list_Camera.SelectedIndices.Count > 0
				&& ( (_CAMERA_SETTING)m_CameraSettingAll.CameraSettingList[list_Camera.SelectedIndices[0]] ).bCameraEnabled;
		}

		private void tabControl_SystemSetup_Deselecting( object sender, TabControlCancelEventArgs e )
		{
			// A failed check on the page being left cancels the tab change and keeps the user on
			// it.
			e.Cancel = !CheckUI_Dialog( e.TabPage );
			// Both flags are cleared after every check so the next validation starts fresh.
			m_FinishFlag = false;
			m_bDoneErrorMessage = false;
		}

		/*==============================================================================*/
		/*	接続設定                                                                    */
		/*==============================================================================*/
		private void num_Port1_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 0 ); }
		/// <summary>
		/// Like the handler above, each handler passes its control's zero-based channel: Port1 is 0
		/// and Port8 is 7.
		/// </summary>
		private void num_Port2_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 1 ); }
		private void num_Port3_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 2 ); }
		private void num_Port4_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 3 ); }
		private void num_Port5_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 4 ); }
		private void num_Port6_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 5 ); }
		private void num_Port7_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 6 ); }
		private void num_Port8_ValueChanged( object sender, EventArgs e ) { num_Port_ValueChanged( 7 ); }

		private void text_SavePosition_Validating( object sender, CancelEventArgs e )
		{
			ValidatingASCII( (TextBox)sender );
			// Focus stays in the box when ValidatingASCII has left m_FinishFlag set.
			e.Cancel = m_FinishFlag;
			// The flags are cleared right away so they do not carry into the next validation.
			m_FinishFlag = false;
			m_bDoneErrorMessage = false;
		}
		/// <summary>
		/// The handlers for all eight boxes share one validation path.
		/// </summary>
		private void text_SavePosition1_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition2_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition3_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition4_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition5_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition6_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition7_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }
		private void text_SavePosition8_Validating( object sender, CancelEventArgs e ) { text_SavePosition_Validating( sender, e ); }

		private void btn_Reference_Click( int iCamNo )
		{
			TextBox text = m_RecordingSettingList[iCamNo].textSavePosition;
			// A null result from the folder picker leaves the box unchanged.
			string path = Module1.GetFolderPath( text.Text );
			if ( path != null )
			{
				text.Text = path;
			}
		}

		private void btn_Del_Click( int iCamNo )
		{
			DeleteRecFilesByCameraNo( iCamNo, true, m_rm.GetString( "msg_DeleteRecFilesDone_Str" ) );
		}
		/// <summary>
		/// Channels are zero-based, so button N passes N - 1.
		/// </summary>
		private void btn_Del1_Click( object sender, EventArgs e ) { btn_Del_Click( 0 ); }
		private void btn_Del2_Click( object sender, EventArgs e ) { btn_Del_Click( 1 ); }
		private void btn_Del3_Click( object sender, EventArgs e ) { btn_Del_Click( 2 ); }
		private void btn_Del4_Click( object sender, EventArgs e ) { btn_Del_Click( 3 ); }
		private void btn_Del5_Click( object sender, EventArgs e ) { btn_Del_Click( 4 ); }
		private void btn_Del6_Click( object sender, EventArgs e ) { btn_Del_Click( 5 ); }
		private void btn_Del7_Click( object sender, EventArgs e ) { btn_Del_Click( 6 ); }
		private void btn_Del8_Click( object sender, EventArgs e ) { btn_Del_Click( 7 ); }

		// 0 = deleted, -1 = no folder, -2 = no recording file.
		private int DeleteRecFiles( string strChannelFolder )
		{
			if ( !Directory.Exists( strChannelFolder ) )
			{
				return -1;
			}
			ArrayList files = new ArrayList();
			// Only files directly in the folder are examined. Subfolders are not searched.
			foreach ( string file in Directory.GetFiles( strChannelFolder ) )
			{
				string ext = Path.GetExtension( file );
				// The extension test is case-sensitive, so a file ending in ".IDX" is neither
				// counted nor deleted.
				if ( ext == ".idx" || ext == ".cyc" || ext == ".evt" )
				{
					files.Add( file );
				}
			}
			// Files are collected before any deletion so that -2 can be returned without touching
			// the folder.
			if ( files.Count == 0 )
			{
				return -2;
			}
			foreach ( string file in files )
			{
				File.Delete( file );
			}
			return 0;
		}

		/*==============================================================================*/
		/*	表示設定・マッピング                                                        */
		/*==============================================================================*/
		private void cbo_Group_SelectionChangeCommitted( ComboBox cbo, ComboBox[] list )
		{
			// When the same camera is chosen twice in a group, the combo that just changed is
			// reset to index 0.
			if ( !DuplicationCheck_Group( cbo, list ) )
			{
				MessageBox.Show( m_rm.GetString( "msg_SelectSameCamera_Str" ), "MSS", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				cbo.SelectedIndex = 0;
			}
		}

		private void cbo_Live_Group_SelectionChangeCommitted( object sender, EventArgs e )
		{
			// Live and play groups run the same check, each against its own combo array.
			cbo_Group_SelectionChangeCommitted( (ComboBox)sender, m_cboName_LiveGroup );
		}

		private void cbo_Play_Group_SelectionChangeCommitted( object sender, EventArgs e )
		{
			cbo_Group_SelectionChangeCommitted( (ComboBox)sender, m_cboName_PlayGroup );
		}

		private void button_Mapping_Delete_Click( object sender, EventArgs e )
		{
			// This is the stored mapping inside m_CameraSettingAll, not a copy. The changes below
			// apply to it directly.
			_CAMERA_POSITION[] pos = m_CameraSettingAll.RegisteredCameraSetting.ScreenSettingTab.MappingSetting.CameraPosition;

			text_FilePath.Text = listrNotSet;
			pic_Mapping.Image = null;
			// Every channel's point is unchecked and its label reset, not only the visible ones.
			for ( int ch = 0; ch < pos.Length; ch++ )
			{
				pos[ch].bCheck = false;
				m_textMappingPointList[ch].Text = listrNotSet;
			}
			// The mapping status is reset to 0 together with the cleared image.
			m_Mapping_Status = 0;
		}

		/*==============================================================================*/
		/*	スケジュール                                                                */
		/*==============================================================================*/
		private void radio_SC1_Camera1_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		/// <summary>
		/// Every camera radio of tab 1 goes through ChangeSchedule1Tab. The sender identifies the
		/// camera.
		/// </summary>
		private void radio_SC1_Camera2_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera3_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera4_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera5_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera6_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera7_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }
		private void radio_SC1_Camera8_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule1Tab( sender ); }

		/// <summary>
		/// Tab 2 radios share one path, with the tab passed as ScheduleTab.Tab2.
		/// </summary>
		private void radio_SC2_Camera1_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera2_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera3_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera4_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera5_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera6_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera7_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }
		private void radio_SC2_Camera8_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab2 ); }

		/// <summary>
		/// Tab 3 radios share the same path as tab 2, with ScheduleTab.Tab3.
		/// </summary>
		private void radio_SC3_Camera1_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera2_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera3_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera4_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera5_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera6_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera7_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }
		private void radio_SC3_Camera8_CheckedChanged( object sender, EventArgs e ) { ChangeSchedule2_3Tab( sender, ScheduleTab.Tab3 ); }

		private void tabPage_Schedule2_Enter( object sender, EventArgs e )
		{
			// Checking a radio that is already checked raises no CheckedChanged. The refresh below
			// is called explicitly so the tab is redrawn either way.
			m_Schedule2RadioList[m_iCameraNo_2].Checked = true;
			Schedule2_3tab_Refresh( m_iCameraNo_2, ScheduleTab.Tab2 );
		}

		private void tabPage_Schedule3_Enter( object sender, EventArgs e )
		{
			// As for tab 2: the stored camera's radio is checked and the tab redrawn explicitly.
			m_Schedule3RadioList[m_iCameraNo_3].Checked = true;
			Schedule2_3tab_Refresh( m_iCameraNo_3, ScheduleTab.Tab3 );
		}

		// Inverse of PointToDateTime: 10 px per 15 minutes from x = 7; 23:59:59 gives 967.
		private int DateTimeToPoint( ValueType dt )
		{
			double sec = ( (DateTime)dt - _SCHEDULE_SETTING.SetTime_HMS( 0, 0, 0 ) ).TotalSeconds;
			// Seconds are clamped to one day, so times outside 00:00 to 24:00 land on the ends of
			// the bar.
			sec = Math.Max( 0, Math.Min( 86400, sec ) );
			// Math.Round rounds midpoints to even. So 450 s (0.5 step) gives x = 7, while 1350 s
			// (1.5 steps) gives 2 steps, x = 27.
			return liScheduleLocation_X + (int)Math.Round( sec / 900 ) * 10;
		}

		// The day pattern shown by a day bar of tab 2 (record events) or tab 3 (periodic work).
		private _SCHEDULE_LIST_DAY GetScheduleListDay( object objPicBox )
		{
			_SCHEDULE_LIST_CAMERA[] cams = m_CameraSettingAll.RegisteredCameraSetting.ScheduleSetting.ScheduleListCamera;
			// A box's index in its picture-box array is the day-pattern index. Tab 2 boxes are
			// searched first.
			int day = Array.IndexOf( m_Schedule2PicBoxList, objPicBox );
			if ( day >= 0 )
			{
				return cams[m_iCameraNo_2].RecordEventList[day];
			}
			day = Array.IndexOf( m_Schedule3PicBoxList, objPicBox );
			// Returns null when the control belongs to neither tab's list.
			return ( day >= 0 ) ? cams[m_iCameraNo_3].PeriodicWorkList[day] : null;
		}

		private void SchedulePic_MouseDown( object sender, MouseEventArgs e )
		{
			int slot = -1;
			// Cleared on every press, so a press with another button or outside a schedule row
			// starts no drag.
			m_PtDragStart = null;
			// A drag starts only when PointToScheduleTypeInfo accepts the press's Y as a schedule
			// row.
			if ( e.Button == MouseButtons.Left && PointToScheduleTypeInfo( e.Y, ref slot ) )
			{
				m_PtDragStart = new Point( e.X, e.Y );
			}
		}

		// The span dragged from the start point to x, as times.
		private int GetDragSpan( int x, ref DateTime dtStart, ref DateTime dtEnd )
		{
			Point start = (Point)m_PtDragStart;
			int slot = -1;
			// The row is always taken from the start point's Y, so moving vertically during a drag
			// never changes the row being edited.
			PointToScheduleTypeInfo( start.Y, ref slot );
			// Taking Min and Max lets a right-to-left drag give the same span as a left-to-right
			// one. The start and end are fixed with different FixType rules.
			PointToDateTime( Math.Min( start.X, x ), FixType.Start, ref dtStart );
			PointToDateTime( Math.Max( start.X, x ), FixType.End, ref dtEnd );
			return slot;
		}

		private void SchedulePic_MouseMove( object sender, MouseEventArgs e )
		{
			// A move only previews while a drag is in progress and the left button is still held.
			if ( m_PtDragStart == null || e.Button != MouseButtons.Left )
			{
				return;
			}
			DateTime dtStart = DateTime.MinValue, dtEnd = DateTime.MinValue;
			int slot = GetDragSpan( e.X, ref dtStart, ref dtEnd );
			// The bar is redrawn first to remove the previous preview line, then the current span
			// is drawn on top.
			SchedulePicBox_Refresh( sender, GetScheduleListDay( sender ), m_ScTypeInfo );
			if ( ( (PictureBox)sender ).Image != null )
			{
				DrawScheduleLine( sender, dtStart, dtEnd, m_ScTypeInfo[slot].iHeight, m_ScTypeInfo[slot].ScheduleColor );
			}
		}

		private void SchedulePic_MouseUp( object sender, MouseEventArgs e )
		{
			if ( m_PtDragStart == null )
			{
				return;
			}
			DateTime dtStart = DateTime.MinValue, dtEnd = DateTime.MinValue;
			int slot = GetDragSpan( e.X, ref dtStart, ref dtEnd );
			// Cleared before the edit so any later move event draws no preview.
			m_PtDragStart = null;
			_SCHEDULE_LIST_DAY day = GetScheduleListDay( sender );
			// The row's entry of the day pattern under the box is the one edited.
			_SCHEDULE_SETTING sc = day.ScheduleSetting[slot];
			// A span is accepted only when the row can be changed and the end maps at least one
			// 10-px step past the start. A drag of a few minutes that rounds to one point is
			// dropped.
			if ( sc.bCanChange && DateTimeToPoint( dtStart ) < DateTimeToPoint( dtEnd ) )
			{
				sc.dtStart = dtStart;
				sc.dtEnd = dtEnd;
				sc.Status = ScheduleStatus.Setting;
				sc.bEnable = true;
			}
			// The redraw runs whether or not the span was accepted, so a rejected drag's preview
			// disappears.
			SchedulePicBox_Refresh( sender, day, m_ScTypeInfo );
		}

		/// <summary>
		/// Every day bar of tabs 2 and 3 forwards its mouse events to the shared drag handlers.
		/// </summary>
		private void pic_SC2_WorkingDay1_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC2_WorkingDay1_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC2_WorkingDay1_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC2_WorkingDay2_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC2_WorkingDay2_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC2_WorkingDay2_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC2_Holiday1_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC2_Holiday1_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC2_Holiday1_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC2_Holiday2_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC2_Holiday2_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC2_Holiday2_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC2_Special_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC2_Special_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC2_Special_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC3_WorkingDay1_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC3_WorkingDay1_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC3_WorkingDay1_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC3_WorkingDay2_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC3_WorkingDay2_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC3_WorkingDay2_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC3_Holiday1_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC3_Holiday1_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC3_Holiday1_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC3_Holiday2_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC3_Holiday2_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC3_Holiday2_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }
		private void pic_SC3_Special_MouseDown( object sender, MouseEventArgs e ) { SchedulePic_MouseDown( sender, e ); }
		private void pic_SC3_Special_MouseMove( object sender, MouseEventArgs e ) { SchedulePic_MouseMove( sender, e ); }
		private void pic_SC3_Special_MouseUp( object sender, MouseEventArgs e ) { SchedulePic_MouseUp( sender, e ); }

		private void cms_DeleteSchedule_Opening( object sender, CancelEventArgs e )
		{
			// SourceControl is the day bar the menu was opened on.
			Control pic = ( (ContextMenuStrip)sender ).SourceControl;
			_SCHEDULE_LIST_DAY day = GetScheduleListDay( pic );
			int slot = -1;

			// The cursor's screen position is converted to the bar's coordinates. The menu opens
			// only over a row that is enabled and changeable, on a bar that maps to a day pattern.
			if ( day == null || !PointToScheduleTypeInfo( pic.PointToClient( Cursor.Position ).Y, ref slot )
				|| !day.ScheduleSetting[slot].bEnable || !day.ScheduleSetting[slot].bCanChange )
			{
				e.Cancel = true;
				return;
			}
			// The row is saved here because the item click no longer carries the mouse position.
			m_iDeleteScheduleNo = slot;
		}

		private void cms_DeleteSchedule_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
		{
			Control pic = ( (ContextMenuStrip)sender ).SourceControl;
			_SCHEDULE_LIST_DAY day = GetScheduleListDay( pic );
			// The row saved by the Opening handler is used. Any item clicked in this menu clears
			// that row.
			_SCHEDULE_SETTING sc = day.ScheduleSetting[m_iDeleteScheduleNo];

			// The entry is disabled and its end set to its start, so it is left as a zero-length
			// span.
			sc.bEnable = false;
			sc.dtEnd = sc.dtStart;
			// The bar is redrawn so the cleared span disappears from it.
			SchedulePicBox_Refresh( pic, day, m_ScTypeInfo );
		}
	}
}
