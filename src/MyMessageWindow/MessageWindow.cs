/*
 * Builds a small dialog in code: a read-only multiline text box that stretches with the window and
 * an OK button pinned to the bottom-right corner. Callers set the title, append lines, read the
 * text length and clear the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//=======================================================
// Modal window that collects message lines and shows them at once
//=======================================================
namespace MyMessageWindow
{
	public class MessageWindow : Form
	{
		private TextBox text_Message;
		private Button button_OK;

		public MessageWindow()
		{
			text_Message = new TextBox();
			text_Message.Multiline = true;
			text_Message.ReadOnly = true;
			text_Message.ScrollBars = ScrollBars.Vertical;
			text_Message.Location = new Point(8, 8);
			text_Message.Size = new Size(464, 208);
			text_Message.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			button_OK = new Button();
			button_OK.Text = "OK";
			// A click on OK closes the form when it was opened with ShowDialog, which then returns
			// OK; AcceptButton gives the Enter key the same effect.
			button_OK.DialogResult = DialogResult.OK;
			button_OK.Location = new Point(392, 224);
			button_OK.Size = new Size(80, 26);
			button_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			ClientSize = new Size(480, 258);
			Controls.Add(text_Message);
			Controls.Add(button_OK);
			AcceptButton = button_OK;
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		public void SetWindowTitle(string title)
		{
			Text = title;
		}

		public void AddMessage(string message)
		{
			// Each call adds exactly one line, ending in Environment.NewLine, so separate messages
			// never run together.
			text_Message.AppendText(message + Environment.NewLine);
		}

		public int TextLength()
		{
			return text_Message.TextLength;
		}

		public void Clear()
		{
			text_Message.Clear();
		}
	}
}
