/*
 * A rack-inspection panel: the first button sends the rack id and face typed into the two text
 * boxes as a GET_RACK_SIDE_CONTAINER request, and the reply handler registered in the constructor
 * deserializes the returned box list and lays it out in padLayoutControl1. Clicking a pod box
 * there shows that box's Tag as JSON in memoEdit1.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.DataPack.Rack;
using StationView.Sys;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Group = DevExpress.XtraLayout.TabbedControlGroup;
using Tab = DevExpress.XtraLayout.LayoutControlGroup;

namespace StationView.Dev
{
    public partial class DevDebug : DevExpress.XtraEditors.XtraUserControl
    {
        public DevDebug()
        {
            InitializeComponent();

            // Replies to the request sent by simpleButton1 arrive through this registration.
            StationService.UIService.Register(MessageType.GET_RACK_SIDE_CONTAINER, ReceiveOperationApiResultEvent);
            padLayoutControl1.PodBoxClickEvent += PadLayoutControl1_PodBoxClickEvent;

        }

        private void PadLayoutControl1_PodBoxClickEvent(object sender, MouseEventArgs e)
        {
            var button = sender as SimpleButton;
            memoEdit1.Text = JsonManage.objectToJson(button.Tag);

        }

        
        private void ReceiveOperationApiResultEvent(MessageResult obj)
        {
            // The reply may arrive off the UI thread, so the same method is re-run on the
            // control's thread before padLayoutControl1 is touched.
            if (InvokeRequired)
            {
                Action<MessageResult> action = ReceiveOperationApiResultEvent;
                Invoke(action,new object[] {obj});
            }
            else
            {
                // obj.data is expected to hold a JSON array of LocationBoxesResult.
                var boxes = JsonManage.JsonToObject<List<LocationBoxesResult>>(obj.data);
                padLayoutControl1.UpdatePodLayout(boxes);

            }
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            // Both texts are sent exactly as typed.
            var rackId=this.textEdit1.Text;
            var rackface=this.textEdit2.Text;
            StationService.UIService.Send(MessageType.GET_RACK_SIDE_CONTAINER,new RackRequest()
            {
                Rackface=rackface,
                RackId=rackId
            });

        }

        private void simpleButton2_MouseClick(object sender, MouseEventArgs e)
        {
            ApplicationContainer.CopyFromScreen();
        }
    }
}
