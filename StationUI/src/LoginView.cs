using DevExpress.XtraEditors;
using StationResources;
using StationService;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.DataPack.Login;
using StationUtility.DataPack.System;
using StationView;
using System.Drawing;
using System.Windows.Forms;

namespace StationUI
{
    /// <summary>
    /// The login dialog: account login and/or employee card login, as the device role allows.
    /// </summary>
    public class LoginView : XtraForm
    {
        private readonly TextEdit userEdit = new TextEdit();
        private readonly TextEdit passwordEdit = new TextEdit();
        private readonly TextEdit cardEdit = new TextEdit();

        /// <summary>
        /// The request last sent, kept so the reply can be joined to the user who asked.
        /// </summary>
        public LoginRequest Request { get; private set; }

        public LoginView(DeviceRoleLogin role)
        {
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(20) };
            if (role.accountLogin)
            {
                AddField(layout, LanguageKey.USER_NAME, userEdit);
                AddField(layout, LanguageKey.PASSWORD, passwordEdit);
                passwordEdit.Properties.PasswordChar = '*';
                AddButton(layout, LanguageKey.LOG_IN, () => Send(MessageType.CLIENT_LOGIN, new LoginRequest(userEdit.Text, passwordEdit.Text), userEdit.Text, passwordEdit.Text));
            }
            if (role.barCodeLogin || role.qrCodeLogin)
            {
                AddField(layout, LanguageKey.LOGIN_CARD_TITLE, cardEdit);
                AddButton(layout, LanguageKey.LOGIN_EMPLOYEE_CARD, () => Send(MessageType.LOGIN_CARD, new LoginRequest(cardEdit.Text), cardEdit.Text));
            }
            Controls.Add(layout);
            ClientSize = new Size(420, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = MLang.GetSting(LanguageKey.LOGIN_TITLE);
        }

        private static void AddField(Control parent, LanguageKey key, TextEdit edit)
        {
            var label = new LabelControl { AutoSize = true };
            MLang.Update(label, key);
            edit.Width = 360;
            parent.Controls.Add(label);
            parent.Controls.Add(edit);
        }

        private static void AddButton(Control parent, LanguageKey key, Action action)
        {
            var button = new SimpleButton { Size = new Size(360, 48) };
            MLang.Update(button, key);
            button.Click += (s, e) => action();
            parent.Controls.Add(button);
        }

        /// <summary>
        /// An empty field is refused before anything is sent.
        /// </summary>
        private void Send(MessageType type, LoginRequest request, params string[] fields)
        {
            if (fields.Any(string.IsNullOrEmpty))
            {
                AlerterControl.ShowIsNotNull();
                return;
            }
            Request = request;
            UIService.Send(type, request);
        }
    }
}
