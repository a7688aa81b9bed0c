/*
 * Lets worker threads read and write properties of Windows Forms controls without touching them
 * off the UI thread. Each method checks InvokeRequired on the one base control given to the
 * constructor. If it is true, the method calls itself again through Control.Invoke with a delegate
 * of matching signature, which runs synchronously on the thread that owns the base control. On
 * that second pass the check is false, so the property is read or set directly. Getters cast
 * Invoke's object result back to the property type, and the delegate types after the class exist
 * to pick the right overload for these self-calls.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MonitoringSystemSoftware
{
	/// <summary>
	/// Every target control passed in is assumed to belong to the same UI thread as baseControl,
	/// because only baseControl's InvokeRequired is checked, never the target's.
	/// </summary>
	public class CControlOperationDefine
	{
		// 基底コントロールオブジェクトここにおいてもらう
		protected Control baseControl;
		// コンストラクタ
		public CControlOperationDefine( Control _baseControl )
		{
			// baseControl's handle must exist by the time a worker calls in; InvokeRequired
			// reports false for a control with no handle yet, and the call would then run on the
			// worker thread.
			baseControl = _baseControl;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ControlEnabled( Control _control )
		{
			// Invoke blocks the caller until the UI thread has run the delegate, and an exception
			// thrown there is rethrown to the caller.
			if( baseControl.InvokeRequired == true )
			{
				// The one-argument getter delegate binds to this overload, so the UI-thread pass
				// returns the bool boxed in an object, which the cast unboxes.
				return (bool)baseControl.Invoke( new ControlOperationGetDelegate(ControlEnabled), new object[]{_control} );
			}
			else
			{
				return _control.Enabled;
			}
		}

		public void ControlEnabled( Control _control, [MarshalAs(UnmanagedType.U1)] bool _enabled )
		{
			if( baseControl.InvokeRequired == true )
			{
				// ControlOperationSetDelegate takes (Control, bool), so it binds to the setter
				// overload rather than the getter; ControlVisible reuses the same delegate type.
				baseControl.Invoke( new ControlOperationSetDelegate(ControlEnabled), new object[]{_control, _enabled} );
			}
			else
			{
				_control.Enabled = _enabled;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool ControlVisible( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (bool)baseControl.Invoke( new ControlOperationGetDelegate(ControlVisible), new object[]{_control} );
			}
			else
			{
				return _control.Visible;
			}
		}

		public void ControlVisible( Control _control, [MarshalAs(UnmanagedType.U1)] bool _visible )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetDelegate(ControlVisible), new object[]{_control, _visible} );
			}
			else
			{
				_control.Visible = _visible;
			}
		}

		public Color ControlForeColor( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				// Color is a struct: Invoke returns it boxed and the cast copies it back out.
				return (Color)baseControl.Invoke( new ControlOperationForeColorGetDelegate(ControlForeColor), new object[]{_control} );
			}
			else
			{
				return _control.ForeColor;
			}
		}

		public void ControlForeColor( Control _control, Color _color )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationForeColorDelegate(ControlForeColor), new object[]{_control, _color} );
			}
			else
			{
				_control.ForeColor = _color;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool CheckBoxChecked( CheckBox _checkBox )
		{
			// コピー先のオブジェクトのスレッドとチェックしているスレッドが異なるかを比較している
			if( baseControl.InvokeRequired == true )
			{
				return (bool)baseControl.Invoke( new CheckBoxCheckedGetDelegate(CheckBoxChecked), new object[]{_checkBox} );
			}
			else
			{
				return _checkBox.Checked;
			}
		}

		public void CheckBoxChecked( CheckBox _checkBox, [MarshalAs(UnmanagedType.U1)] bool _checked )
		{
			// コピー先のオブジェクトのスレッドとチェックしているスレッドが異なるかを比較している
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new CheckBoxOperationSetDelegate(CheckBoxChecked), new object[]{_checkBox, _checked} );
			}
			else
			{
				_checkBox.Checked = _checked;
			}
		}
		// プログレスバーの変数変更
		protected static int PBM_SETBKCOLOR = 0x2001;
		/// <summary>
		/// PBM_SETBKCOLOR and PBM_SETBARCOLOR are the Win32 progress-bar message codes for the
		/// background colour and the bar colour; being static, they are shared by all instances.
		/// </summary>
		protected static int PBM_SETBARCOLOR = 0x409;

		/// <summary>
		/// Changes only the ProgressBar.ForeColor property, using the same Invoke-or-assign pattern
		/// as the other methods.
		/// </summary>
		public void ProgressBarForeColor( ProgressBar _progressBar, Color _foreColor )
		{
			if( baseControl.InvokeRequired == true )
				baseControl.Invoke( new ProgressBarForeColorDelegate(this.ProgressBarForeColor), new object[]{ _progressBar, _foreColor } );
			else
				_progressBar.ForeColor = _foreColor;
		}

		public DateTime DateTimePickerValue( DateTimePicker _dateTimePicker )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (DateTime)baseControl.Invoke( new ControlOperationGetDateTimeDelegate(DateTimePickerValue), new object[]{_dateTimePicker} );
			}
			else
			{
				return _dateTimePicker.Value;
			}
		}

		/// <summary>
		/// DateTimePicker.Value throws ArgumentOutOfRangeException for a date outside
		/// MinDate..MaxDate; raised on the UI thread, it reaches the caller through Invoke.
		/// </summary>
		public void DateTimePickerValue( DateTimePicker _dateTimePicker, DateTime _dateTime )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new DateTimePickerOperationValueDelegate(DateTimePickerValue), new object[]{_dateTimePicker, _dateTime} );
			}
			else
			{
				// _dateTimePickerは参照系なので、元に戻って値が変更される
				_dateTimePicker.Value = _dateTime;
			}
		}

		/// <summary>
		/// Removes every item; on the worker path the call returns only after the UI thread has
		/// finished clearing.
		/// </summary>
		public void ListViewItemClear( ListView _listView )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ListViewOperationItemClearDelegate(ListViewItemClear), new object[]{ _listView } );
			}
			else
			{
				_listView.Items.Clear();
			}
		}

		/// <summary>
		/// Refresh invalidates and repaints at once, so the picture box has been redrawn before
		/// Invoke returns to the worker.
		/// </summary>
		public void PictureBoxRefresh( PictureBox _pictureBox )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new PictureBoxOperationRefreshDelegate(PictureBoxRefresh), new object[]{ _pictureBox } );
			}
			else
			{
				_pictureBox.Refresh();
			}
		}

		/// <summary>
		/// Setting Checked to true on an auto-check RadioButton also unchecks the other auto-check
		/// buttons in its container.
		/// </summary>
		public void RadioButtonChecked( RadioButton _radioButton, [MarshalAs(UnmanagedType.U1)] bool _checked )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new RadioButtonOperationCheckedDelegate(RadioButtonChecked), new object[]{ _radioButton, _checked } );
			}
			else
			{
				_radioButton.Checked = _checked;
			}
		}

		/// <summary>
		/// Width, Height, Left and Top share ControlOperationGetInt32Delegate and
		/// ControlOperationSetInt32Delegate; the number of arguments selects the getter or setter
		/// overload.
		/// </summary>
		public int ControlWidth( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (int)baseControl.Invoke( new ControlOperationGetInt32Delegate(ControlWidth), new object[]{_control} );
			}
			else
			{
				return _control.Width;
			}
		}

		public void ControlWidth( Control _control, int _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetInt32Delegate(ControlWidth), new object[]{_control, _value} );
			}
			else
			{
				_control.Width = _value;
			}
		}

		public int ControlHeight( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (int)baseControl.Invoke( new ControlOperationGetInt32Delegate(ControlHeight), new object[]{_control} );
			}
			else
			{
				return _control.Height;
			}
		}

		public void ControlHeight( Control _control, int _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetInt32Delegate(ControlHeight), new object[]{_control, _value} );
			}
			else
			{
				_control.Height = _value;
			}
		}

		public void ControlLeft( Control _control, int _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetInt32Delegate(ControlLeft), new object[]{_control, _value} );
			}
			else
			{
				_control.Left = _value;
			}
		}

		public int ControlLeft( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (int)baseControl.Invoke( new ControlOperationGetInt32Delegate(ControlLeft), new object[]{_control} );
			}
			else
			{
				return _control.Left;
			}
		}

		public int ControlTop( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (int)baseControl.Invoke( new ControlOperationGetInt32Delegate( ControlTop ), new object[]{_control} );
			}
			else
			{
				return _control.Top;
			}
		}

		public void ControlTop( Control _control, int _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetInt32Delegate(ControlTop), new object[]{_control, _value} );
			}
			else
			{
				_control.Top = _value;
			}
		}

		/// <summary>
		/// A null Text comes back from Invoke as null, and the string cast accepts it.
		/// </summary>
		public string ControlText( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (string)baseControl.Invoke( new ControlOperationGetStringDelegate(ControlText), new object[]{_control} );
			}
			else
			{
				return _control.Text;
			}
		}

		public void ControlText( Control _control, string _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ControlOperationSetStringDelegate(ControlText), new object[]{_control, _value} );
			}
			else
			{
				_control.Text = _value;
			}
		}

		/// <summary>
		/// The method shares its name with the PictureBoxSizeMode enum; in the parameter list, that
		/// name refers to the enum type.
		/// </summary>
		public void PictureBoxSizeMode( PictureBox _pictureBox, PictureBoxSizeMode _sizeMode )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new PictureBoxOperationSetSizeModeDelegate(PictureBoxSizeMode), new object[]{_pictureBox, _sizeMode} );
			}
			else
			{
				_pictureBox.SizeMode = _sizeMode;
			}
		}

		/// <summary>
		/// Only the reference is stored; the caller keeps ownership of the Image passed in and of
		/// any image it replaces.
		/// </summary>
		public void PictureBoxImage( PictureBox _pictureBox, Image _image )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new PictureBoxOperationSetImageDelegate(PictureBoxImage), new object[]{_pictureBox, _image} );
			}
			else
			{
				_pictureBox.Image = _image;
			}
		}

		/// <summary>
		/// Takes only a cursor, so it is served by its own delegate type and needs no target
		/// control.
		/// </summary>
		public void ApplicationSetCursor( Cursor _cursor )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ApplicationOperationSetCursor(ApplicationSetCursor), new object[]{ _cursor } );
			}
			else
			{
				Cursor temp = baseControl.Cursor;
				// Cursor.Current sets the cursor shown on screen directly rather than
				// baseControl.Cursor, which is read into temp and left unchanged.
				Cursor.Current = _cursor;
			}
		}

		/// <summary>
		/// Takes a plain Control so it can share ControlOperationGetInt32Delegate; the cast below
		/// throws InvalidCastException if the control is not a TabControl.
		/// </summary>
		public int TabControlSelectedIndex( Control _tabControl )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (int)baseControl.Invoke( new ControlOperationGetInt32Delegate(TabControlSelectedIndex), new object[]{_tabControl});
			}
			else
			{
				TabControl temp = (TabControl)_tabControl;
				return temp.SelectedIndex;
			}
		}

		/// <summary>
		/// ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so set
		/// the range first; with Minimum 0 and Maximum 100, a value of 150 fails.
		/// </summary>
		public void ProgressBarValue( ProgressBar _progressBar, int _value )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ProgressBarValueDelegate(ProgressBarValue), new object[]{_progressBar,_value});
			}
			else
			{
				_progressBar.Value = _value;
			}
		}

		public void ProgressBarStyle( ProgressBar _progressBar, ProgressBarStyle _style )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ProgressBarStyleDelegate(ProgressBarStyle), new object[]{_progressBar,_style});
			}
			else
			{
				_progressBar.Style = _style;
			}
		}

		public void ProgressBarMaximum( ProgressBar _progressBar, int _maximum )
		{
			if( baseControl.InvokeRequired == true )
			{
				// Minimum and Maximum reuse ProgressBarValueDelegate because their (ProgressBar,
				// int) signature matches it.
				baseControl.Invoke( new ProgressBarValueDelegate(ProgressBarMaximum), new object[]{_progressBar,_maximum});
			}
			else
			{
				_progressBar.Maximum = _maximum;
			}
		}

		public void ProgressBarMinimum( ProgressBar _progressBar, int _minimum )
		{
			if( baseControl.InvokeRequired == true )
			{
				baseControl.Invoke( new ProgressBarValueDelegate(ProgressBarMinimum), new object[]{_progressBar,_minimum});
			}
			else
			{
				_progressBar.Minimum = _minimum;
			}
		}

		public void ControlSize( Control _control, Size _size )
		{
			// コピーオブジェクトの作成しているスレッドが異なるかを比較
			if( baseControl.InvokeRequired == true )
			{
				// Size is a struct, so it travels boxed in the argument array and is unboxed when
				// Invoke calls back.
				baseControl.Invoke( new ControlOperationSetSizeDelegate(ControlSize), new object[]{ _control, _size } );
			}
			else
			{
				_control.Size = _size;
			}
		}

		public Size ControlSize( Control _control )
		{
			if( baseControl.InvokeRequired == true )
			{
				return (Size)baseControl.Invoke( new ControlOperationGetSizeDelegate(ControlSize), new object[]{_control} );
			}
			else
			{
				return _control.Size;
			}
		}
	}

	/// <summary>
	/// Each delegate mirrors one method signature above so that Invoke can call that overload back
	/// on the UI thread. A delegate's name does not limit which method it serves:
	/// ControlOperationGetDelegate serves both the ControlEnabled and ControlVisible getters.
	/// </summary>
	public delegate bool ControlOperationGetDelegate(Control _control);
	public delegate void ControlOperationSetDelegate(Control _control, bool _value);
	public delegate Color ControlOperationForeColorGetDelegate(Control _control);
	public delegate void ControlOperationForeColorDelegate(Control _control, Color _color);
	public delegate bool CheckBoxCheckedGetDelegate(CheckBox _control);
	public delegate void CheckBoxOperationSetDelegate(CheckBox _control, bool _value);
	public delegate void ProgressBarForeColorDelegate(ProgressBar _control, Color _color);
	public delegate DateTime ControlOperationGetDateTimeDelegate(DateTimePicker _control);
	public delegate void DateTimePickerOperationValueDelegate(DateTimePicker _control, DateTime _value);
	public delegate void ListViewOperationItemClearDelegate(ListView _control);
	public delegate void PictureBoxOperationRefreshDelegate(PictureBox _control);
	public delegate void RadioButtonOperationCheckedDelegate(RadioButton _control, bool _value);
	public delegate int ControlOperationGetInt32Delegate(Control _control);
	public delegate void ControlOperationSetInt32Delegate(Control _control, int _value);
	public delegate string ControlOperationGetStringDelegate(Control _control);
	public delegate void ControlOperationSetStringDelegate(Control _control, string _value);
	public delegate void PictureBoxOperationSetSizeModeDelegate(PictureBox _control, PictureBoxSizeMode _mode);
	public delegate void PictureBoxOperationSetImageDelegate(PictureBox _control, Image _image);
	/// <summary>
	/// Serves ApplicationSetCursor, which takes only the cursor and no control.
	/// </summary>
	public delegate void ApplicationOperationSetCursor(Cursor _cursor);
	public delegate void ProgressBarValueDelegate(ProgressBar _control, int _value);
	public delegate void ProgressBarStyleDelegate(ProgressBar _control, ProgressBarStyle _style);
	public delegate void ControlOperationSetSizeDelegate(Control _control, Size _size);
	public delegate Size ControlOperationGetSizeDelegate(Control _control);
}
