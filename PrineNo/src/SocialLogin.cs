using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace PrineNo
{
    /// <summary>
    /// The smart-survey login: signs in to the survey server with e-mail and password, keeps the access token in
    /// GlobalVariable, then shows the projects (ProjectControl) to pick one and its survey fields. "레이어에 추가"
    /// closes the dialog with OK; "로그아웃" signs out and shows the login again.
    /// </summary>
    public class SocialLogin : XtraForm
    {
        public ProjectControl projectControl = new ProjectControl();

        private readonly ApiServices api = new ApiServices();
        private readonly PanelControl panLogin = new PanelControl { Dock = DockStyle.Fill };
        private readonly TextEdit txtEmail = new TextEdit { Width = 240 };
        private readonly TextEdit txtPassword = new TextEdit { Width = 240, UseSystemPasswordChar = true };
        private readonly SimpleButton btnLogin = new SimpleButton { Text = "로그인", Width = 90 };
        private string refreshToken = "";

        public SocialLogin()
        {
            Text = "스마트조사";
            ClientSize = new Size(projectControl.Width, projectControl.Height);
            StartPosition = FormStartPosition.CenterParent;

            FlowLayoutPanel fields = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Location = new Point(200, 120) };
            fields.Controls.AddRange(new Control[] { new LabelControl { Text = "이메일" }, txtEmail, new LabelControl { Text = "비밀번호" }, txtPassword, btnLogin });
            panLogin.Controls.Add(fields);
            btnLogin.Click += btnLogin_Click;
            AcceptButton = btnLogin;

            projectControl.Dock = DockStyle.Fill;
            projectControl.Visible = false;
            projectControl.OnUserInfoEvent += projectControl_OnUserInfoEvent;
            Controls.Add(projectControl);
            Controls.Add(panLogin);
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            string answer = await api.GetUserLogin(txtEmail.Text.Trim(), txtPassword.Text);
            if (answer == null)
            {
                Utilities.UserMessageBox("로그인에 실패하였습니다.", Utilities.MessageBoxType.ERROR);
                return;
            }
            JObject login = JObject.Parse(answer);
            GlobalVariable.dorviro_access_token = (string)login["access"];
            refreshToken = (string)login["refresh"];
            panLogin.Visible = false;
            projectControl.Visible = true;
            projectControl.getUserProjectList((string)login["user_id"], GlobalVariable.dorviro_access_token);
        }

        private async void projectControl_OnUserInfoEvent(object sender, EventArgs e)
        {
            if ("ok".Equals(sender))
            {
                DialogResult = DialogResult.OK;
            }
            else if ("logout".Equals(sender))
            {
                await api.GetUserLogout(GlobalVariable.dorviro_access_token, refreshToken);
                GlobalVariable.dorviro_access_token = "";
                projectControl.Visible = false;
                panLogin.Visible = true;
            }
        }
    }
}
