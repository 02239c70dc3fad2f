/*
 * Shows live robot status for an operation and moves on to the next screen when the robot's task
 * ends. A TimerSpan starts once the nested OperationStatus control loads. Each ApiResultEvent it
 * raises is marshalled onto the UI thread and refreshes that control through UpdateData. When
 * OperationStatus reports a completed robot task, the session's task type picks the screen to open
 * and the timer is stopped. A BIN button opens the delivery screen directly, and it is removed at
 * load unless a system setting returns 1.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using StationResources;
using StationService;
using StationUtility;
using StationUtility.DataPack.Delivery;
using System;
using System.Windows.Forms;

namespace StationView.Operation
{
    public partial class OperationRobotStatus : XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        OperationStatus operationStatus1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        StationService.ULogs logs = StationService.LoggerFactory.getLogger(typeof(OperationRobotStatus));
        private PictureEdit pictureEdit1;
        /// <summary>
        /// Shared by the handlers below: it is started by operationStatus1's Load and stopped
        /// either by a task-complete navigation or by a tick that finds this control detached.
        /// </summary>
        TimerSpan timerSpan;
        public OperationRobotStatus()
        {
            InitializeComponent();

            timerSpan = new TimerSpan();
            timerSpan.ApiResultEvent += TimerSpan_ApiResultEvent;
            // Both subscriptions must follow InitializeComponent, because operationStatus1 only
            // exists once that call has run.
            operationStatus1.RobotTaskCompleteEvent += OperationStatus1_RobotTaskCompleteEvent;

            InitializeLanguage();
        }

        private void InitializeLanguage()
        {
            MLang.Update(labelControl1, LanguageKey.OPERATION_ROBOT_STATUS_TITLE);
        }

        private void OperationStatus1_RobotTaskCompleteEvent(object sender, EventArgs e)
        {
            // RECEIVE and AUTO_RECEIVE tasks go to the receive screen, DELIVERY and AUTO_DELIVERY to
            // the delivery screen, CYCLE_COUNT and AUTO_CYCLE_COUNT to the cycle screen. Any other
            // task type leaves this screen open and the timer running.
            if (StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.AUTO_RECEIVE || StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.RECEIVE)
            {
                StationService.UIService.NavToMenu(MenuType.OPERATION_RECEIVE);
                logs.Write("OperationStatus1_RobotTaskCompleteEvent", "MenuType.OPERATION_RECEIVE");
                // Stopping the timer here keeps further ticks from calling UpdateData on a screen
                // that has already been left.
                timerSpan.Stop();
            }
            else if (StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.AUTO_DELIVERY || StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.DELIVERY)
            {
                StationService.UIService.NavToMenu(MenuType.OPERATION_DELIVERY);
                logs.Write("OperationStatus1_RobotTaskCompleteEvent", "MenuType.OPERATION_DELIVERY");
                timerSpan.Stop();
            }
            else if (StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.CYCLE_COUNT || StationSession.GlobalSession.Int().TaskType == StationSession.TaskType.AUTO_CYCLE_COUNT)
            {
                StationService.UIService.NavToMenu(MenuType.OPERATION_CYCLE);
                logs.Write("OperationStatus1_RobotTaskCompleteEvent", "MenuType.OPERATION_CYCLE");
                timerSpan.Stop();
            }
        }

        private void TimerSpan_ApiResultEvent(object obj)
        {
            // ApiResultEvent can be raised off the UI thread. Invoke re-enters this method on the
            // UI thread with the same argument and blocks the timer's thread until it returns.
            if (this.InvokeRequired)
            {
                Action<object> d = new Action<object>(TimerSpan_ApiResultEvent);
                this.Invoke(d, new object[] { obj });
            }
            else
            {
                // A null Parent means the control is no longer hosted. The timer stops, but
                // UpdateData still runs once more for this tick. The obj argument is not used.
                if (this.Parent == null)
                    timerSpan.Stop();

                operationStatus1.UpdateData();
            }
        }

        private void operationStatus1_Load(object sender, EventArgs e)
        {
            // Starting here means no tick can reach UpdateData before the nested status control
            // has loaded.
            timerSpan.Start();
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // This does not stop timerSpan. Only the task-complete branches and the Parent check
            // in TimerSpan_ApiResultEvent stop it.
            StationService.UIService.NavToMenu(MenuType.OPERATION_DELIVERY, new DeliveryOperationFlag(true));
        }

        private void OperationRobotStatus_Load(object sender, EventArgs e)
        {
            // Any value other than 1, such as 0 or 2, removes the button. It is visible only when
            // the setting is exactly 1.
            if (StationService.UISystem.DeliveryOperationBotStatusBin() != 1)
                this.layoutControl2.Controls.Remove(this.simpleButton1);
        }
    }
}
