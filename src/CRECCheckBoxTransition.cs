  /*
   * Drives a check box's visibility, enabled state, checked state and text colour from lookup
   * tables indexed by a transition state. Transition reads the four properties through
   * CControlOperationDefine, replaces each by its table code, and writes all four back. While
   * UsedEnable is false, it hides, disables, unchecks and whitens the box instead. Values read at
   * a LIVE_TO_SEARCH transition are kept in fields so that later states can restore them.
   */
  using System.Drawing;
  using System.Windows.Forms;
  using MonitoringSystemSoftware;

  /**********************************/
  /**連続記録プロット用カレンダ制御クラス**/
  /**********************************/
  
  /**チェックボックス状態遷移制御クラス**/
  public class CRECCheckBoxTransition {
    /// <summary>
    /// Each table is indexed by (int)state and has 14 entries, so a state with a numeric value
    /// outside 0 to 13 throws IndexOutOfRangeException. In Transition, -1 and 1 force a value, 2
    /// restores the value saved at LIVE_TO_SEARCH, and any other code, such as 0, leaves the value
    /// just read from the control.
    /// </summary>
    private int [] transitionVisible;
    private int [] transitionEanble;
    private int [] transitionChecked;
    private int [] transitionForeColor;

    /// <summary>
    /// Until a LIVE_TO_SEARCH call has run with UsedEnable true, these hold false and an empty
    /// Color, and a 2 code restores those.
    /// </summary>
    private bool beforeVisible;
    private bool beforeEnable;
    private bool beforeChecked;
    private Color beforeForeColor;
    
    private CheckBox targetControl;
    private CControlOperationDefine controlOperation;
    public bool UsedEnable
     { get; set; }

    /**コンストラクタ**/
    public CRECCheckBoxTransition(CControlOperationDefine _operation, CheckBox _targetCheckBox) {
      controlOperation = _operation;
      targetControl = _targetCheckBox;
      // Starts false, so Transition blanks the control until a caller sets this to true.
      UsedEnable = false;

      //遷移状態可視プロパティ
      //-1:INVISIBLE, 1:VISIBLE, 2:KEEP
      transitionVisible = new int [] {-1, -1, -1, -1, -1, -1, -1, 1, -1, 1, 1, -1, -1, -1};
      //遷移状態有効プロパティ
      //-1:DISABLE, 1:ENABLE, 2:KEEP
      transitionEanble = new int [] {-1, -1, -1, -1, -1, -1, -1, 1, -1, 1, 1, -1, -1, -1};
      //遷移状態チェック状態
      //-1:UNCHECKED, 1:CHECKED, 2:KEEP
      transitionChecked = new int [] {-1, -1, -1, -1, -1, -1, -1, 2, -1, 0, -1, -1, -1, -1};
      //遷移状態前景色
      //-1:WHITE, 1:RED, 2:KEEP
      transitionForeColor = new int [] {-1, -1, -1, -1, -1, -1, -1, 2, -1, 0, -1, -1, -1, -1};
    }
    
    /**状態遷移関数**/
    public void Transition(CControlTransition.STATE state) {
      Color color;
      bool checkChecked;
      bool checkVisible = controlOperation.ControlVisible(targetControl);
      bool checkEnable = controlOperation.ControlEnabled(targetControl);
      checkChecked = controlOperation.CheckBoxChecked(targetControl);
      color = controlOperation.ControlForeColor(targetControl);
      //遷移前状態で制御するかの判定
      //非遷移前状態制御の場合すべて不可視指示
      if(UsedEnable == false) {
        checkVisible = false;
        checkEnable = false;
        checkChecked = false;
        color = System.Drawing.Color.White;
      } else {
        //遷移前の状態を保持
        if(state == CControlTransition.STATE.LIVE_TO_SEARCH) {
          // The values are saved before the switches run, so a 2 code in the LIVE_TO_SEARCH row
          // restores the value read in this same call.
          beforeVisible = checkVisible;
          beforeEnable = checkEnable;
          beforeChecked = checkChecked;
          beforeForeColor = color;
        }
        //状態遷移表示プロパティ
        switch (transitionVisible[(int)state]) {
          case -1: checkVisible = false;             break;
          case  1: checkVisible = true;              break;
          case  2: checkVisible = beforeVisible;     break;
          // Code 0, as at index 9 of the checked and colour tables, lands here and keeps the
          // control's current value.
          default:                                   break;
        }
        //状態遷移有効プロパティ
        switch (transitionEanble[(int)state]) {
          case -1: checkEnable = false;              break;
          case  1: checkEnable = true;               break;
          case  2: checkEnable = beforeEnable;       break;
          default:                                   break;
        }
        //状態遷移チェック状態
        switch (transitionChecked[(int)state]) {
          case -1: checkChecked = false;             break;
          case  1: checkChecked = true;              break;
          case  2: checkChecked = beforeChecked;     break;
          default:                                   break;
        }
        //状態遷移前景色
        switch (transitionForeColor[(int)state]) {
          case -1: color = Color.White;              break;
          case  1: color = Color.Red;                break;
          case  2: color = beforeForeColor;          break;
          default:                                   break;
        }
      }
      //対象コントロールのプロパティ更新
      controlOperation.ControlVisible(targetControl, checkVisible);
      controlOperation.ControlEnabled(targetControl, checkEnable);
      controlOperation.CheckBoxChecked(targetControl, checkChecked);
      // Both branches reach these writes, so every call sets all four properties.
      controlOperation.ControlForeColor(targetControl, color);
    }
  }
