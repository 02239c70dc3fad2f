using DevExpress.XtraEditors;
using StationResources;
using StationService;
using StationSession;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.DataPack.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Operation
{
    /// <summary>
    /// Shows the robot tasks of this station group and tells the owner when its robot has reached
    /// the station.
    /// </summary>
    public class OperationStatus : XtraUserControl
    {
        private LabelControl labelControl1;
        private ListBoxControl listBoxControl1;
        private IContainer components = null;

        public OperationStatus()
        {
            InitializeComponent();
            // Registered once the control has its handle, so that a reply on the socket's task is moved onto the UI thread.
            Load += (s, e) => UIService.Register(MessageType.OPERATION_ROBOT_STATUS, RobotStatusApiResultEvent);
        }

        /// <summary>
        /// Raised on the UI thread when a task of this station group reports ARRIVE_STATION.
        /// </summary>
        public event EventHandler RobotTaskCompleteEvent;

        /// <summary>
        /// Asks the server for the robot task status of this station group; the reply redraws the
        /// list.
        /// </summary>
        public void UpdateData()
        {
            UIService.Send(MessageType.OPERATION_ROBOT_STATUS, new StationGroupIdRequest());
        }

        private void RobotStatusApiResultEvent(MessageResult obj)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<MessageResult>(RobotStatusApiResultEvent), obj);
                return;
            }
            // The reply is a list of RobotTaskStatus; no data means no task.
            var tasks = JsonManage.JsonToObject<List<RobotTaskStatus>>(obj.data) ?? new List<RobotTaskStatus>();
            MLang.Update(labelControl1, LanguageKey.OPERATION_CURRENT_TASK_STATUS);
            labelControl1.Text = $"{labelControl1.Text} {GlobalSession.Int().TaskType}";

            bool arrived = false;
            listBoxControl1.Items.Clear();
            foreach (var task in tasks)
            {
                listBoxControl1.Items.Add($"BOT {task.RobotId}  POD {task.PodId}  STATION {task.StationId}  {task.Status}");
                if (TaskV2Status.ARRIVE_STATION.ToString().Equals(task.Status))
                    arrived = true;
            }

            if (arrived && RobotTaskCompleteEvent != null)
                RobotTaskCompleteEvent(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.labelControl1.Size = new Size(728, 40);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = " ";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Appearance.Font = new Font("Tahoma", 18F);
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Dock = DockStyle.Fill;
            this.listBoxControl1.Location = new Point(0, 40);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new Size(728, 346);
            this.listBoxControl1.TabIndex = 1;
            // 
            // OperationStatus
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "OperationStatus";
            this.Size = new Size(728, 386);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
