/*
 * Modal login dialog. The OK button sends the trimmed account and the password to Login.Check. It
 * closes with DialogResult.OK only when Check returns an empty string. Otherwise it shows the
 * message, clears the password and stays open for another try, while the Cancel button closes it
 * through its own DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Host
{
    /// <summary>登录窗口：账号、密码；错误时提示并重新输入。</summary>
    public class FrmLogin : Form
    {
        TextBox txtUser = new TextBox();
        TextBox txtPwd = new TextBox();

        public FrmLogin(string user)
        {
            Text = "登录";
            ClientSize = new Size(260, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            Controls.Add(new Label { Text = "账号", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "密码", Location = new Point(12, 45), AutoSize = true });
            txtUser.SetBounds(60, 12, 180, 21);
            txtPwd.SetBounds(60, 42, 180, 21);
            txtPwd.UseSystemPasswordChar = true;
            // A null account becomes an empty box. An account passed from Program (after a failed
            // silent login) is prefilled, so only the password needs retyping.
            txtUser.Text = user ?? "";
            Button btnOK = new Button { Text = "登录", Location = new Point(84, 80) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(165, 80), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { txtUser, txtPwd, btnOK, btnCancel });
            // Enter runs btnOK_Click and Escape acts as Cancel, so the dialog works from the
            // keyboard alone.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Only the account is trimmed; the password goes to the check exactly as typed, so
            // leading or trailing spaces count.
            string err = Login.Check(txtUser.Text.Trim(), txtPwd.Text);
            if (err != "")
            {
                MessageBox.Show(err, "登录");
                txtPwd.Text = "";
                txtPwd.Focus();
                return;
            }
            // Setting DialogResult on a modal form closes it, and Program's ShowDialog then
            // returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
