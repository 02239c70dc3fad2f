using DevExpress.XtraEditors;
using StationResources;
using StationService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Find
{
    /// <summary>
    /// Lists the WMS servers that answer the UDP discovery; picking one raises
    /// SelectedServerUrlEvent with its address ("ip:answer", as UIAutoConfig reports it) as the
    /// sender.
    /// </summary>
    public class FindServer : XtraUserControl
    {
        private LabelControl labelControl1;
        private ListBoxControl listBoxControl1;
        private IContainer components = null;
        private UIAutoConfig autoConfig;

        public FindServer()
        {
            InitializeComponent();
        }

        public event EventHandler SelectedServerUrlEvent;

        /// <summary>
        /// Stops the discovery; the listed answers stay.
        /// </summary>
        public void Close()
        {
            // Setting the field to null makes a second call do nothing, as when Dispose follows an
            // explicit Close.
            if (autoConfig != null)
                autoConfig.Close();
            autoConfig = null;
        }

        private void FindServer_Load(object sender, EventArgs e)
        {
            MLang.Update(labelControl1, LanguageKey.FIND_SERVER_NAME);
            // Discovery starts on Load rather than in the constructor, so no answers are collected
            // before the control is first shown.
            autoConfig = new UIAutoConfig();
            autoConfig.ReceiveUDPData += AutoConfig_ReceiveUDPData;
            autoConfig.Start();
        }

        /// <summary>
        /// Raised on the discovery's receive thread, so it is re-run on the UI thread; each address
        /// is listed once.
        /// </summary>
        private void AutoConfig_ReceiveUDPData(object sender, EventArgs e)
        {
            // Answers that come before a handle exists or after disposal are dropped, because
            // Invoke needs a live handle.
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                // The receive thread waits here until the address has been listed.
                Invoke(new EventHandler(AutoConfig_ReceiveUDPData), sender, e);
                return;
            }
            string address = sender.ToString();
            // Servers answer repeatedly, and this check keeps each address to a single entry.
            if (!listBoxControl1.Items.Contains(address))
                listBoxControl1.Items.Add(address);
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection raises nothing. Picking the already selected entry again does
            // not change the index, so it raises nothing either.
            if (listBoxControl1.SelectedItem != null && SelectedServerUrlEvent != null)
                SelectedServerUrlEvent(listBoxControl1.SelectedItem.ToString(), e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Discovery is stopped before the components are released, so no answer is
                // marshalled to a control being torn down.
                Close();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.listBoxControl1 = new ListBoxControl();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 15F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(843, 40);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Server Name";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Appearance.Font = new Font("Tahoma", 20F);
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Dock = DockStyle.Fill;
            this.listBoxControl1.Location = new Point(0, 40);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new Size(843, 405);
            this.listBoxControl1.TabIndex = 1;
            this.listBoxControl1.SelectedIndexChanged += new EventHandler(this.listBoxControl1_SelectedIndexChanged);
            // 
            // FindServer
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "FindServer";
            this.Size = new Size(843, 445);
            this.Load += new EventHandler(this.FindServer_Load);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
