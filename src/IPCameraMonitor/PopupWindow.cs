/*
 * Shows incoming events in a list window, newest first, and hides rather than closes when the user
 * dismisses it. AddEventItem drops events whose level is above the current threshold and trims the
 * list once it grows past 100 rows. The OK button and a user close share one rule set by
 * SetShowState: state 0 hides at once, state 1 asks first, and any other value leaves the window
 * shown. A close that does not come from the user sets the flag read by IsPopupWindowClose and
 * lets the window close.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Reflection;

//=======================================================
// イベント表示ウィンドウ 
//=======================================================
namespace IPCameraMonitor
{
    public class PopupWindow : System.Windows.Forms.Form
    {
        public const int LEVEL_EVENT = 1;			// すべてのイベント

        private System.Windows.Forms.ListView list_Event;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnOK;

        // リソースジェネレータにより自動生成されるメソッドの一部 
        private System.ComponentModel.Container components = null;

        // リソースデータ 
        private System.Resources.ResourceManager m_rm;
        // イベントレベル 
        private int m_iEventLevel;
        private int m_iShowState;	// 小画面表示状態
        private bool m_bCloseFlag;				// 残存ウィンドウクローズ可能フラグ

        public PopupWindow() {
            bool bInitializing = false;

            try {
                // リソース設定 
                m_rm = new System.Resources.ResourceManager("IPCameraMonitor.PopupWindow_String", System.Reflection.Assembly.GetExecutingAssembly());

                // デザイナ必須 
                InitializeComponent();

                // リスト項目生成 
                list_Event.Columns[0].Text = m_rm.GetString("list_Event_Column1_Str");
                list_Event.Columns[1].Text = m_rm.GetString("list_Event_Column2_Str");
                list_Event.Columns[2].Text = m_rm.GetString("list_Event_Column3_Str");


                // Default threshold: AddEventItem rejects events with a level above 5.
                m_iEventLevel = 5;
                m_iShowState = 0;
                m_bCloseFlag = false;

                bInitializing = true;
            }
            finally {
                if (!(bInitializing))
                    Dispose(true);
            }

        }

        // ウィンドウ消去 
        public virtual void Hide() { 
            // Clears the rows before hiding, so the window reappears empty. The method is declared
            // without override or new, so a call made through a Form or Control reference runs the
            // base Hide and keeps the rows.
            list_Event.Items.Clear();
            Visible = false;
        }

        //----------------------------------------------
        // リソースの後始末 
        //----------------------------------------------
        protected override void Dispose(bool disposing) {
            try {
                if (disposing) {
                    if (components != null) {
                        components.Dispose();
                    }
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //----------------------------------------------
        // デザイナサポートに必要なメソッド 
        //----------------------------------------------
        private void InitializeComponent() {
            // デザイナサポートに必要なメソッド 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupWindow));
            this.list_Event = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // list_Event
            // 
            resources.ApplyResources(this.list_Event, "list_Event");
            this.list_Event.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.list_Event.FullRowSelect = true;
            this.list_Event.MultiSelect = false;
            this.list_Event.Name = "list_Event";
            this.list_Event.UseCompatibleStateImageBehavior = false;
            this.list_Event.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PopupWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.list_Event);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupWindow";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopupWindow_FormClosing);
            this.ResumeLayout(false);
        }

        //---------------------------------------------------------------------------
        // イベント表示ウィンドウ 
        //---------------------------------------------------------------------------
        public int AddEventItem(DateTime dtEvent,		// 日時
                                String strCameraName,	// カメラ名
                                String strEventInfo,	// イベント内容
                                int iLevel) {			// レベル
            // 引数修正 
            if (strCameraName == null) strCameraName = "";
            // Null strings become empty, so the list row gets text in every column.
            if (strEventInfo == null) strEventInfo = "";

            // Returns 1 when the event is skipped and 0 when it is added. With the default
            // threshold 5, level 6 gives 1 and level 5 is shown.
            if (iLevel > m_iEventLevel) {
                // レベル対象外 
                return (1);
            }

            // リストの先頭に最新のイベントを表示 
            String[] item = new String[3];
            item[0] = dtEvent.ToString();
            item[1] = strCameraName;
            item[2] = strEventInfo;
            // Index 0 puts the newest event at the top, so the oldest rows sit at the bottom.
            list_Event.Items.Insert(0, new ListViewItem(item));

            // 100件を超えていたら、削除 
            if (list_Event.Items.Count > 100) {
                // Trimming starts at the 101st row and removes rows from the bottom down to 50.
                // The list therefore swings between 50 and 100 rows and drops the oldest events.
                while (list_Event.Items.Count > 50) {
                    list_Event.Items.RemoveAt(list_Event.Items.Count - 1);
                }
            }
            return (0);
        }

        // イベント表示ウィンドウのレベルを変更する 
        public void ChangeEventLevel(int iLevel) {
            // A new threshold applies to later calls only; rows already shown stay.
            m_iEventLevel = iLevel;
        }

        // リセットボタン表示状態を設定 
        public void SetShowState(int iShowState) {
            m_iShowState = iShowState;
        }

        // 残存ウィンドウクローズ可能フラグの設定 
        public void SetPopupCloseState(bool bState) {
            m_bCloseFlag = bState;
        }

        // 残存ウィンドウクローズ可能フラグを返す 
        public bool IsPopupWindowClose() {
            return (m_bCloseFlag);
        }


        //---------------------------------------------------------------------------
        // イベントリスナー 
        //---------------------------------------------------------------------------
        private void btnOK_Click(object sender, System.EventArgs e) {
            // リセット残存ウィンドウ表示なしで消滅 
            switch (m_iShowState) {
                case 0:
                    Hide();
                    break;
                case 1:
                    // 残存ウィンドウ表示ありで消滅確認 
                    if (MessageBox.Show(m_rm.GetString("msg_WindowHide_Str"), "MSS", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes) {
                        // 消滅終了 
                        Hide();
                    }
                    break;
                default:
                    break;
            }
        }

        // ウィンドウ閉じるとき 
        private void PopupWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Closes not started by the user, such as application exit or Windows shutdown, set
            // the flag and return with Cancel left false, so the window really closes.
            if (e.CloseReason != CloseReason.UserClosing) {
                m_bCloseFlag = true;
                return;
            }
            // OKボタンと同じ処理 
            switch (m_iShowState) {
                case 0:
                    Hide();
                    break;
                case 1:
                    // 残存ウィンドウ表示ありで消滅確認 
                    if (MessageBox.Show(m_rm.GetString("msg_WindowHide_Str"), "MSS", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes) {
                        // 消滅終了 
                        Hide();
                    }
                    break;
                default:
                    break;
            }
            // A user close is always cancelled, even after a No in the prompt, so the form object
            // survives and can be shown again.
            e.Cancel = true;
        }
    };
}
