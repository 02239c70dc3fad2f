/*
 * A receive screen that shows the order number from its Tag, takes a barcode typed into the memo
 * box, and sends it as a scan request through UIService. Pressing Enter in the box works the same
 * as clicking the button. The handler registered for the same scan message type sends a
 * complete-confirm message, then shows success or the returned error. UpdateInfo and the order
 * label's click read Tag as an OperationReceiveInfoResult, so Tag must be set first.
 */
using DevExpress.XtraEditors;
using StationService;
using StationUtility;
using StationUtility.DataPack;
using StationUtility.DataPack.Operation;
using StationUtility.DataPack.Receive;
using StationResources;
using System;
using System.Windows.Forms;

namespace StationView.Receive
{
    /// <summary>
    /// 補貨recieve 
    /// </summary>
    public partial class ReplenishmentPalletQueryOerder : DevExpress.XtraEditors.XtraUserControl
    {
        public ReplenishmentPalletQueryOerder()
        {
            InitializeComponent();
            RegisterEvent();
        }
        /// <summary>
        /// 注冊Service事件
        /// </summary>
        private void RegisterEvent()
        {
            UIService.Register(MessageType.OPERATION_RECEIVE_SCAN_BARCODE, ReceiveOperationScanResultEvent);
            this.enterMemo1.EnterKeyDown += EnterMemo1_EnterKeyDown;
        }

        private void EnterMemo1_EnterKeyDown(object sender, KeyEventArgs e)
        {
            // The mouse arguments are null, which is harmless because the click handler never
            // reads them.
            simpleButton1_MouseClick(sender, null);
        }

        /// <summary>
        /// <see cref="MessageType.OPERATION_RECEIVE_SCAN_BARCODE" /> 的回調函數
        /// </summary>
        /// <param name="obj"></param>
        private void ReceiveOperationScanResultEvent(MessageResult obj)
        {
            // When called off the UI thread, Invoke reruns this handler on the UI thread before
            // any control is touched.
            if (InvokeRequired)
            {
                Action<MessageResult> action = ReceiveOperationScanResultEvent;
                Invoke(action, [obj]);
                return;
            }
            string errmsg = obj.data.ToString();
            // The confirm message goes out whatever the result, before the alert is shown.
            UIService.Send(MessageType.OPERATION_RECEIVE_COMPLETE_CONFIRM, new StationGroupIdRequest());
            // Only the exact text "SUCCESS" counts as success; any other text is shown as the
            // error.
            if (errmsg == "SUCCESS")
            {
                AlerterControl.ShowSuccess();
            }
            else
            {
                AlerterControl.ShowError(errmsg);
            }
        }
        /// <summary>
        /// 更新界面資訊
        /// </summary>
        public void UpdateInfo()
        {
            OperationReceiveInfoResult result = Tag as OperationReceiveInfoResult;
            MLang.Update(labelControl2, LanguageKey.RECEIVE_OPERATION_ORDER_NO, result.RequestNo);
            MLang.Update(labelControl3, LanguageKey.NEW_PALLET_NO, " ");
            MLang.Update(labelControl1, LanguageKey.OPERATION_RECEIVE_SCAN_PRODUCT_BARCODE);
            MLang.Update(simpleButton1, LanguageKey.OPERATION_RECEIVE_QUERY_SUBMIT);
            this.enterMemo1.EditText = "";
            // The box is cleared and focused so the next barcode goes straight into it.
            this.enterMemo1.Focus();
        }

        private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
        {
            string barcode = enterMemo1.EditText;
            // Empty text stops here with an error, and no request is sent.
            if (string.IsNullOrEmpty(barcode))
            {
                AlerterControl.ShowError("IS NOT NULL");
                return;
            }
            OperationReceiveScanRequest request = new OperationReceiveScanRequest(barcode);
            UIService.Send(MessageType.OPERATION_RECEIVE_SCAN_BARCODE, request);
        }

        private void labelControl2_MouseClick(object sender, MouseEventArgs e)
        {
            OperationReceiveInfoResult result = Tag as OperationReceiveInfoResult;
            // Clicking the order number fills the box with the barcode held in Tag, ready to
            // submit.
            enterMemo1.EditText = result.Barcode;
        }
    }
}
