/*
 * A dialog hosts a FindServer control that fills the form, with a bottom bar holding YES and
 * CANCEL buttons. Each selection in that control overwrites the stored URL. YES raises this form's
 * own SelectedServerUrlEvent with that URL as the sender, then sets DialogResult to OK. CANCEL
 * only sets DialogResult to Cancel. Closing the form also closes the embedded control.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace StationView.Find
{
    /// <summary>
    /// FindWmsServer 的摘要描述。
    /// </summary>
    public class FindWmsServer : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the text of the sender from the last selection in findServer1; it stays null if
		/// YES is pressed before any selection.
		/// </summary>
		private string    ServerUrl;
		private PanelControl	panelControl1;
		private SimpleButton	simpleButton2;
		private SimpleButton	simpleButton1;
		private FindServer	findServer1;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FindWmsServer()
		{
			//
			// Windows Form 設計工具支援的必要項
			//
			InitializeComponent();

			findServer1.SelectedServerUrlEvent += new EventHandler(FindServer1_SelectedServerUrlEvent);
		}

		public event EventHandler SelectedServerUrlEvent;

		private void FindServer1_SelectedServerUrlEvent(object sender, EventArgs e)
		{ 
			// The URL arrives as the event sender rather than in the EventArgs, so it is read with
			// ToString().
			ServerUrl = sender.ToString();
		}
	
		private void FindWmsServer_FormClosing(object sender, FormClosingEventArgs e)
		{
			findServer1.Close();
		}
		private void simpleButton2_Click(object sender, EventArgs e)
		{	//確定到
			// Listeners receive the URL as the sender, the same way findServer1 reports it.
			if(SelectedServerUrlEvent != null)				
				SelectedServerUrlEvent(ServerUrl,e);
			// When the form is shown with ShowDialog, setting DialogResult closes it, which runs
			// FindWmsServer_FormClosing.
			this.DialogResult = DialogResult.OK;
		}
		private void simpleButton1_Click(object sender, EventArgs e)
		{	//取消退出
			this.DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            panelControl1 = new PanelControl();
            simpleButton2 = new SimpleButton();
            simpleButton1 = new SimpleButton();
            findServer1 = new FindServer();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 445);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(843, 88);
            panelControl1.TabIndex = 0;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(530, 17);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(132, 59);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "YES";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(689, 17);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(142, 59);
            simpleButton1.TabIndex = 0;
            simpleButton1.Text = "CANCEL";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // findServer1
            // 
            findServer1.Dock = DockStyle.Fill;
            findServer1.Location = new Point(0, 0);
            findServer1.Name = "findServer1";
            findServer1.Size = new Size(843, 445);
            findServer1.TabIndex = 1;
            // 
            // FindWmsServer
            // 
            AcceptButton = simpleButton2;
            AutoScaleDimensions = new SizeF(8F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButton1;
            ClientSize = new Size(843, 533);
            Controls.Add(findServer1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FindWmsServer";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FindWmsServer";
            FormClosing += FindWmsServer_FormClosing;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);

		}
		#endregion
	}
}
