/*
 * Runs the delivery picking screen. It asks a service for the station's current order, and each
 * reply arrives in a handler registered in RegisterEvent; every handler re-invokes itself on the
 * UI thread before it touches any control. The latest order is kept in receiveOperationResult and
 * drives the quantity labels, the rack side view, the product picture, the bin buttons and the bin
 * dialogs. Scan and quantity replies either patch that stored copy and redraw it, or fetch the
 * order again. timer1 polls every 500 ms while no order has quantity, and timer2 refreshes the
 * pause, watch and order-status displays every second from the global session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using StationResources;
using StationService;
using StationSession;
using StationUtility;
using StationUtility.Common;
using StationUtility.DataPack;
using StationUtility.DataPack.Base;
using StationUtility.DataPack.Delivery;
using StationUtility.DataPack.Operation;
using StationUtility.DataPack.Rack;
using StationUtility.DataPack.System;
using StationUtility.Enums;
using StationView.Operation;

namespace StationView.Delivery;

public class PickRackOperation : XtraUserControl
{
    /// <summary>
    /// Created in RegisterEvent, which runs on Load, so any handler that calls Start depends on
    /// Load having run first. Its result and error events feed the two picture boxes.
    /// </summary>
    private StationUtility.ImageTimeSpan imageTimeSpan;
    private ULogs logs = LoggerFactory.getLogger(typeof(PickRackOperation));
    /// <summary>
    /// When true, an image error waits and retries with clear=1. The error handler sets it back to
    /// false after each error, whether or not it retried.
    /// </summary>
    private bool IsClear = false;
    /// <summary>
    /// A full-screen overlay created once in InitializeOther and reused. ShowAllComplete puts it on
    /// top when a scan reply reports that all tasks are complete.
    /// </summary>
    private DeliveryAllTaskComplete AllTaskComplete;
    private Operation.OperationLoading operationLoading;
    /// <summary>
    /// The order from the last OPERATION_DELIVERY_INFO reply, or null before the first one. Several
    /// handlers read it without a null check, so they expect a reply to have arrived already. Scan
    /// replies overwrite its counts and confirm fields in place.
    /// </summary>
    private StationUtility.DataPack.Operation.OperationDeliveryInfoResult receiveOperationResult;
    /// <summary>
    /// An overlay shown while the order carries an UnConfirmOrder. It is recreated once it has been
    /// disposed, and while it sits in Controls, timer1_Tick stops sending fetches.
    /// </summary>
    private DeliveryCompleteBin deliveryCompleteBin;
    /// <summary>
    /// The last bin list received. CreateScanBinData looks up the current order's bin in it, so it
    /// must be set before any bin dialog or the all-complete overlay is built.
    /// </summary>
    private List<StationBin> stationBins;

    /// <summary>
    /// Only one of this field and scanCompleteBin is used at a time, chosen by
    /// UISystem.IsDeliveryAutoCreateBin. A new instance replaces the old one each time a dialog
    /// opens.
    /// </summary>
    private ScanNewBinEdit scanNewBinEdit;

    private ScanCompleteBin scanCompleteBin;

    /// <summary>
    /// A single shared instance that CreateScanBinData fills and returns on every call. Fields that
    /// a branch does not set keep their values from earlier calls.
    /// </summary>
    private ScanBinData scanBinData;
    /// <summary>
    /// Set by UpdateOperationScanResult. It decides whether the dialog button sends
    /// OPERATION_COMPLETE_BIN_BAR_CODE for scanBinData.RemoveBin or OPERATION_BIND_BIN for the
    /// current bin.
    /// </summary>
    private bool isAllComplete = false;

    /// <summary>
    /// The quantity dialog, created on first use and reused until disposed, so its EnterQtyEvent is
    /// subscribed once per instance.
    /// </summary>
    private DeliveryInputQty deliveryInputQty;
    private int Station101RobotId = -1;
    private int Station102RobotId = -1;
    /// <summary>
    /// Bin buttons keyed by BinLocation. A button is created the first time its location appears
    /// and is then reused; later lists only change its width, text and colors.
    /// </summary>
    private Dictionary<int, SimpleButton> binButtons = new Dictionary<int, SimpleButton>();

    /// <summary>
    /// Stays -1 until an order with Qty above zero arrives. It is passed to
    /// UIService.GetDeliveryPalletOddNumberLeft to decide which side shows the picture and which
    /// shows the pod layout.
    /// </summary>
    private int CurrentStationId = -1;

    /// <summary>
    /// Owns timer1 and timer2, which is why Dispose disposes it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControl layoutControl4;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControl layoutControl5;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraEditors.PanelControl panelControl7;
    private DevExpress.XtraLayout.LayoutControl layoutControl6;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    /// <summary>
    /// Starts disabled with a 500 ms interval. It is turned on while the fetched order has no
    /// quantity and off when an order, an unconfirmed order or the all-complete state arrives.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.PanelControl panelControl9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.PanelControl panelControl8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControl layoutControl7;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    private DevExpress.XtraLayout.LayoutControl layoutControl8;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraLayout.LayoutControl layoutControl9;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
    private DevExpress.XtraEditors.PanelControl panelControl10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    /// <summary>
    /// pictureEdit2 sits in layoutControl7 and pictureEdit3 in layoutControl8, each sharing its
    /// cell with a pod layout control. UpdateRack keeps only one picture box attached, but
    /// ImageTimeSpan_ApiResultEvent fills both.
    /// </summary>
    private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraEditors.PictureEdit pictureEdit3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    /// <summary>
    /// Enabled from the start with a 1000 ms interval. It drives UpdatePauseStatus for as long as
    /// the control exists.
    /// </summary>
    private System.Windows.Forms.Timer timer2;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraEditors.SimpleButton simpleOrderComplete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    /// <summary>
    /// padLayoutControl1 belongs to layoutControl7 and padLayoutControl2 to layoutControl8. The pod
    /// layout reply and the box coloring go to whichever one UpdateRack left attached for the
    /// current station.
    /// </summary>
    private PadLayoutControl padLayoutControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    private PadLayoutControl padLayoutControl2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    /// <summary>
    /// Shows the items-per-case caption beside the quantity. UpdateDelivery blanks it when a case
    /// holds one item.
    /// </summary>
    private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;

    /// <summary>
    /// The message handlers are registered on Load, once the screen has its handle: a reply can
    /// arrive on the socket's task as soon as a handler is registered, and only a control with a
    /// handle sees InvokeRequired there and moves the call onto the UI thread.
    /// </summary>
    public PickRackOperation()
    {
        InitializeComponent();
        // Runs after InitializeComponent because it sets text on simpleButton1 and
        // simpleOrderComplete, which that method creates.
        InitializeOther();
    }

    private void InitializeOther()
    {
        AllTaskComplete = new DeliveryAllTaskComplete();
        // Replaces the designer placeholder captions with localized text.
        MLang.Update(simpleButton1, LanguageKey.OPERATION_DELIVERY_CHANGE_BIN);
        MLang.Update(simpleOrderComplete, LanguageKey.OPERATION_DELIVERY_ORDER_COMPLETE_PAUSE);
    }

    /// <summary>
    /// Puts the all-complete overlay in front of the layout and docks it to fill the control. Its
    /// Tag is the shared scanBinData built in complete mode, so stationBins and
    /// receiveOperationResult must already be set.
    /// </summary>
    private void ShowAllComplete()
    {
        Controls.Add(AllTaskComplete);
        // Child index 0 is the front of the z-order, so the overlay covers layoutControl1.
        Controls.SetChildIndex(AllTaskComplete, 0);
        AllTaskComplete.Tag = CreateScanBinData(true, true);
        AllTaskComplete.Dock = DockStyle.Fill;
    }

    private void HideAllComplete()
    {
        Controls.Remove(AllTaskComplete);
    }


    /// <summary>
    /// Called once from Load. Each registration routes one reply type to a handler in this class,
    /// and a reply can reach its handler from the moment that handler is registered.
    /// </summary>
    private void RegisterEvent()
    {
        imageTimeSpan = new ImageTimeSpan();
        imageTimeSpan.ApiResultEvent += ImageTimeSpan_ApiResultEvent;
        imageTimeSpan.ApiErrorEvent += ImageTimeSpan_ApiErrorEvent;

        UIService.Register(MessageType.OPERATION_DELIVERY_INFO, DeliveryOperationApiResultEvent);
        UIService.Register(MessageType.OPERATION_DELIVERY_POD_LAYOUT, DeliveryPodLayoutApiResultEvent);
        UIService.Register(MessageType.OPERATION_DELIVERY_ROBOT_STATUS, DeliveryRobotStatusApiResultEvent);
        UIService.Register(MessageType.OPERATION_DELIVERY_ENTER_QTY, DeliveryEnterQtyApiResultEvent);
        UIService.Register(MessageType.OPERATION_BIN_LIST, DeliveryBinListApiResultEvent);
        UIService.Register(MessageType.OPERATION_DELIVERY_SHORTAGE, DeliveryShortageApiResultEvent);
        UIService.Register(MessageType.OPERATION_DELIVERY_ETAG_COMPLETE, ETagCompleteApiResultEvent);
        // Both bind replies carry a ScanBinResult and close the same dialog, so one handler serves
        // both.
        UIService.Register(MessageType.OPERATION_BIND_BIN, DeliveryBindBinApiResultEvent);
        UIService.Register(MessageType.OPERATION_COMPLETE_BIN_BAR_CODE, DeliveryBindBinApiResultEvent);
        UIService.Register(MessageType.UPDATE_OPERATION_STATUS, DeliveryUpdateOperationStatusEvent);
        UIService.Register(MessageType.DELIVERY_OPERATION_CHANGE_BIN, DeliveryOperationChangeBinEvent);
        UIService.Register(MessageType.WATCH_CHANGE_QTY_NOTICE_UI, DeliveryWatchQtyNoticeEvent);
        UIService.Register(MessageType.WATCH_COMPLETE_TASK_NOTICE_UI, DeliveryWatchCompleteNoticeEvent);
        UIService.Register(MessageType.OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS, DeliveryAutoCompleteOrderEvent);
        UIService.Register(MessageType.UPDATE_OPERATION_ORDER_STATUS, DeliveryOrderCompletePauseEvent);
    }

    /// <summary>
    /// Handles the reply to the order-status toggle. The reply data is read as an integer, and -409
    /// means tasks are still unfinished. For example, data "-409" shows the warning, while null
    /// data or text that does not parse leaves errCode at 0 and shows success.
    /// </summary>
    private void DeliveryOrderCompletePauseEvent(MessageResult result)
    {
        if (InvokeRequired)
        {
            // Invoke blocks until the call has run on the UI thread, where InvokeRequired is false
            // and the else branch runs.
            Invoke(new Action<MessageResult>(DeliveryOrderCompletePauseEvent), result);
        }
        else
        {
            int errCode = 0;
            if (result.data != null)
            {
                int.TryParse(result.data.ToString(), out errCode);
            }

            if (errCode == -409)
            {
                StationUtility.AlerterControl.ShowWarningV2(LanguageKey.CURRENTLY_UNFINISHED_TASKS);
            }
            else
            {
                StationUtility.AlerterControl.ShowSuccess();
            }
        }
    }

    /// <summary>
    /// After the station group's orders are auto-completed, the order is fetched again so the
    /// screen shows whatever comes next.
    /// </summary>
    private void DeliveryAutoCompleteOrderEvent(MessageResult result)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryAutoCompleteOrderEvent), result);
        }
        else
        {
            StationUtility.AlerterControl.ShowSuccess();
            UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
        }

    }

    /// <summary>
    /// Prints a pallet label for the current order when the change-bin request is answered. The
    /// label is built from receiveOperationResult and the pallet number carried in the reply data.
    /// </summary>
    private void DeliveryOperationChangeBinEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryOperationChangeBinEvent), obj);
        }
        else
        {
            DeliveryPrint deliveryPrint = new DeliveryPrint
            {
                BinLocation = receiveOperationResult.binId,
                AccountNumber = receiveOperationResult.AccountNumber,
                UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            };

            // RequestNo must split on '-' into at least four parts, or the indexing throws. For
            // example, "A-B-C-D" gives PrintData "D_A--C".
            string[] requestNos = receiveOperationResult.RequestNo.Split('-');
            deliveryPrint.PrintData = $"{requestNos[3]}_{requestNos[0]}--{requestNos[2]}";
            deliveryPrint.ChangeBinTimes = $"Pallet#{obj.data}";


            // The using declarations dispose the report and the print tool when this else block
            // ends, after Print has returned.
            using var deliveryPutawayType = new DeliveryPutawayType();

            deliveryPutawayType.SetBarCode(deliveryPrint);
            using var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(deliveryPutawayType);
            printTool.Print();
        }
    }

    /// <summary>
    /// Handles the reply to the pause toggle, using the same -409 rule as
    /// DeliveryOrderCompletePauseEvent. The success sound plays in both cases.
    /// </summary>
    private void DeliveryUpdateOperationStatusEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryUpdateOperationStatusEvent), obj);
        }
        else
        {
            int errCode = 0;
            if (obj.data != null)
            {
                int.TryParse(obj.data.ToString(), out errCode);
            }

            if (errCode == -409)
            {
                StationUtility.AlerterControl.ShowWarningV2(LanguageKey.CURRENTLY_UNFINISHED_TASKS);
            }
            else
            {
                StationUtility.AlerterControl.ShowSuccess();
            }

            VoiceManage.PlaySucess();
        }
    }

    /// <summary>
    /// When a bind succeeds, this closes whichever bin dialog the current mode opened, then
    /// requests the bin list. The list reply reaches DeliveryBinListApiResultEvent, which redraws
    /// the bin buttons.
    /// </summary>
    private void DeliveryBindBinApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryBindBinApiResultEvent), obj);
        }
        else
        {
            ScanBinResult scanBinResult = obj.ToObject<ScanBinResult>();
            // SUCCESS means the bin was bound; any other value leaves the dialog open and shows
            // Desc.
            if (scanBinResult.Result == (int)StationTaskStatus.SUCCESS)
            {
                if (UISystem.IsDeliveryAutoCreateBin())
                {
                    this.scanCompleteBin.CloseDialog();
                }
                else
                {
                    this.scanNewBinEdit.CloseDialog();
                }

                UIService.Send(MessageType.OPERATION_BIN_LIST);
            }
            else
                StationUtility.AlerterControl.ShowError(scanBinResult.Desc);
        }
    }

    /// <summary>
    /// A shortage report is answered by fetching the order again. The new quantities arrive through
    /// DeliveryOperationApiResultEvent.
    /// </summary>
    private void DeliveryShortageApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryShortageApiResultEvent), obj);
        }
        else
        {
            UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
            VoiceManage.PlaySucess();
        }
    }

    /// <summary>
    /// Handles the reply to clicking the active bin button. The data is parsed into the same
    /// OperationScanResult that the quantity reply produces, and both go through
    /// UpdateOperationScanResult.
    /// </summary>
    private void ETagCompleteApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(ETagCompleteApiResultEvent), obj);
        }
        else
        {
            OperationScanResult scanResult = JsonManage.JsonToObject<OperationScanResult>(obj.data);
            UpdateOperationScanResult(scanResult);
        }
    }

    /// <summary>
    /// The scan counts and confirm fields are copied into the stored order before the branches run.
    /// This lets CreateScanBinData, reached through ShowScanNewBinEdit, see the new
    /// ConfirmRequestNo and ConfirmStationBin.
    /// </summary>
    private void UpdateOperationScanResult(OperationScanResult scanResult)
    {
        receiveOperationResult.ScanProducts = scanResult.ScanProducts;
        receiveOperationResult.ScanLocations = scanResult.ScanLocations;
        receiveOperationResult.ConfirmRequestNo = scanResult.CompleteOrder;
        receiveOperationResult.ConfirmStationBin = scanResult.CompleteBin;
        StationUtility.AlerterControl.ShowSuccess(scanResult.ResultDetail);

        // A positive PodId means the reply refers to a pod. Within it, AllComplete equal to 1 ends
        // the work; any other value fetches the order again.
        if (scanResult.PodId > 0)
        {
            if (scanResult.AllComplete == 1)
            {
                // Setting isAllComplete makes the dialog button send
                // OPERATION_COMPLETE_BIN_BAR_CODE. Stopping timer1 stops the poll from sending
                // fetches while the overlay is shown.
                isAllComplete = true;
                timer1.Enabled = false;
                // Both calls take the same shared scanBinData from CreateScanBinData, so the
                // overlay's Tag and the dialog's Tag are one object.
                ShowAllComplete();
                ShowScanNewBinEdit(true, true);
            }
            else
            {
                UIService.Send(MessageType.OPERATION_DELIVERY_INFO,
                    new StationGroupIdRequest());
                VoiceManage.PlaySucess();
                // Clearing the flag makes the dialog button bind the current bin again. The dialog
                // opens only when the reply names a completed order.
                isAllComplete = false;
                if (!string.IsNullOrEmpty(scanResult.CompleteOrder))
                {
                    ShowScanNewBinEdit(true);
                }
            }
        }
        else if (scanResult.ResultCode == (int)StationTaskStatus.SCAN_PRODUCT_COMPLETE_CODE_SUCCESS)
        {
            // A completed product scan with no positive PodId also fetches the order again instead
            // of redrawing locally.
            UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
            VoiceManage.PlaySucess();
            if (!string.IsNullOrEmpty(scanResult.CompleteOrder))
            {
                ShowScanNewBinEdit(true);
            }
        }
        else
        {
            // A location or product scan redraws from the local copy and reloads the image; every
            // other code only plays the error sound.
            if (scanResult.ResultCode == (int)StationTaskStatus.SCAN_LOCATION_CODE_SUCCESS
                || scanResult.ResultCode == (int)StationTaskStatus.SCAN_PRODUCT_CODE_SUCCESS)
            {
                receiveOperationResult.ScanProducts = scanResult.ScanProducts;
                receiveOperationResult.ScanLocations = scanResult.ScanLocations;
                UpdateDelivery(receiveOperationResult);

                // The clear=0 parameter is appended to the stored image URL. The error handler's
                // retry uses clear=1 instead.
                string imageUrl = $"{receiveOperationResult.ProductImage}&clear=0";
                imageTimeSpan.Start(imageUrl);
                VoiceManage.PlaySucess();
            }
            else
            {
                VoiceManage.PlayError();
            }
        }
    }

    /// <summary>
    /// The quantity reply takes the same path as the e-tag reply, so an entered quantity updates
    /// the counts and dialogs the same way.
    /// </summary>
    private void DeliveryEnterQtyApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryEnterQtyApiResultEvent), obj);
        }
        else
        {
            OperationScanResult scanResult = obj.ToObject<OperationScanResult>();
            UpdateOperationScanResult(scanResult);
        }
    }

    /// <summary>
    /// Disposes both pictures' images and empties the boxes, so neither keeps a disposed image.
    /// </summary>
    private void ClearPictures()
    {
        if (pictureEdit2.Image != null) { pictureEdit2.Image.Dispose(); pictureEdit2.Image = null; }
        if (pictureEdit3.Image != null) { pictureEdit3.Image.Dispose(); pictureEdit3.Image = null; }
    }

    /// <summary>
    /// An image error always empties both picture boxes. With IsClear set, Thread.Sleep runs on the
    /// UI thread, so the screen does not respond for three seconds before the clear=1 retry starts.
    /// </summary>
    private void ImageTimeSpan_ApiErrorEvent(string obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<string>(ImageTimeSpan_ApiErrorEvent), obj);
        }
        else
        {
            ClearPictures();
            if (IsClear)
            {
                Thread.Sleep(3000);
                string imageUrl = $"{receiveOperationResult.ProductImage}&clear=1";
                imageTimeSpan.Start(imageUrl);
            }

            IsClear = false;
        }
    }

    /// <summary>
    /// A null stream only empties the boxes. Otherwise the image is decoded into pictureEdit3 and
    /// copied into a second Bitmap for pictureEdit2, so each box owns its own image and
    /// ClearPictures can dispose each one separately.
    /// </summary>
    private void ImageTimeSpan_ApiResultEvent(Stream obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<Stream>(ImageTimeSpan_ApiResultEvent), obj);
        }
        else
        {
            // The log entry is written before the stream is checked, so it also appears when the
            // stream is null.
            logs.Write("[IMAGE_START_LOAD_SUCCESS]", receiveOperationResult.ProductImage);
            if (obj == null)
            {
                ClearPictures();
            }
            else
            {
                // The boxes are emptied first, so when decoding throws and the exception is
                // swallowed, both boxes stay empty.
                ClearPictures();
                try
                {
                    pictureEdit3.Image = new Bitmap(obj);
                    pictureEdit2.Image = new Bitmap(pictureEdit3.Image);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// Registers the handlers, then the first fetch of the current order; later fetches come from
    /// timer1 and the reply handlers.
    /// </summary>
    private void PickRackOperation_Load(object sender, EventArgs e)
    {
        RegisterEvent();
        UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
    }

    /// <summary>
    /// The pod layout is drawn into the layout control on the pod side that UpdateRack chose:
    /// padLayoutControl1 when the odd-number count is above zero, padLayoutControl2 otherwise. The
    /// current location is then recolored and the two designer placeholder labels are detached.
    /// </summary>
    private void DeliveryPodLayoutApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryPodLayoutApiResultEvent), obj);
        }
        else
        {
            var result = JsonManage.JsonToObject<List<LocationBoxesResult>>(obj.data);
            int oddNumber = UIService.GetDeliveryPalletOddNumberLeft(CurrentStationId);

            if (oddNumber > 0)
            {
                padLayoutControl1.UpdatePodLayout(result);
            }
            else
            {
                padLayoutControl2.UpdatePodLayout(result);
            }

            UpdatePodlayoutColor();
            if (labelControl8.Parent != null) labelControl8.Parent.Controls.Remove(labelControl8);
            if (labelControl9.Parent != null) labelControl9.Parent.Controls.Remove(labelControl9);
        }
    }

    /// <summary>
    /// Only runs when an order with a LocationCode is stored. A missing BoxColor is replaced by RGB
    /// 56,94,15 and written back into the order, so later calls reuse it. The side rule matches
    /// DeliveryPodLayoutApiResultEvent.
    /// </summary>
    private void UpdatePodlayoutColor()
    {
        if (receiveOperationResult != null)
        {
            if (receiveOperationResult.LocationCode != null)
            {
                if (receiveOperationResult.BoxColor == null)
                {
                    receiveOperationResult.BoxColor = new ColorRGB(56, 94, 15);
                }

                int oddNumber = UIService.GetDeliveryPalletOddNumberLeft(CurrentStationId);
                if (oddNumber > 0)
                {
                    padLayoutControl1.SetBoxColor(receiveOperationResult.LocationCode,
               Color.FromArgb(receiveOperationResult.BoxColor.ColorR, 
                   receiveOperationResult.BoxColor.ColorG, receiveOperationResult.BoxColor.ColorB));
                }
                else
                {
                    padLayoutControl2.SetBoxColor(receiveOperationResult.LocationCode,
                        Color.FromArgb(receiveOperationResult.BoxColor.ColorR,
                            receiveOperationResult.BoxColor.ColorG, receiveOperationResult.BoxColor.ColorB));
                }

     
            }
        }
    }
    /// <summary>
    /// Each robot-status reply sets both status labels to a single space.
    /// </summary>
    private void DeliveryRobotStatusApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryRobotStatusApiResultEvent), obj);
        }
        else
        {
            var list = JsonManage.JsonToObject<List<RobotTaskStatus>>(obj.data);
            labelControl8.Text = " ";
            labelControl9.Text = " ";
        }
    }

    /// <summary>
    /// The list is kept for CreateScanBinData and then drawn.
    /// </summary>
    private void DeliveryBinListApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryBinListApiResultEvent), obj);
        }
        else
        {
            stationBins = obj.ToList<StationBin>();
            UpdateBin(stationBins);
        }
    }

    /// <summary>
    /// Creates the loading overlay on first use and adds it to the front only once. Later calls
    /// only change its color: blue for an auto-complete order, green otherwise.
    /// </summary>
    private void ShowLoading(bool isAuto)
    {
        if (operationLoading == null) operationLoading = new OperationLoading();
        if (!Controls.Contains(operationLoading))
        {
            Controls.Add(operationLoading);
            Controls.SetChildIndex(operationLoading, 0);
            operationLoading.Location = new Point(0, 0);
            operationLoading.Dock = DockStyle.Fill;
        }

        if (isAuto)
        {
            operationLoading.UpdateAutoCompleteStatus(Color.Blue);
        }
        else
        {
            operationLoading.UpdateAutoCompleteStatus(Color.Green);
        }
    }

    private void HideLoading()
    {
        if (Controls.Contains(operationLoading))
        {
            Controls.Remove(operationLoading);
        }
    }

    /// <summary>
    /// Each button gets an equal share of panelControl4's width; for example, 1028 pixels and 4
    /// bins gives 257 each. An empty list divides by zero.
    /// </summary>
    public void UpdateBin(List<StationBin> bins)
    {
        int buttonWidth = panelControl4.Width / bins.Count;
        var sortBins = bins.OrderByDescending(T => T.BinLocation);

        foreach (var stationBin in sortBins)
        {
            if (!binButtons.TryGetValue(stationBin.BinLocation, out var button))
            {
                button = new SimpleButton();
                panelControl10.Controls.Add(button);
                binButtons.Add(stationBin.BinLocation, button);
                button.MouseClick += SimpleButton_MouseClick;
                button.Text = $"{stationBin.BinLocation}";
                button.Appearance.FontSizeDelta = 21;
                button.Padding = new Padding(4, 4, 4, 4);
                button.Width = buttonWidth;
                button.Dock = DockStyle.Left;
                button.Tag = stationBin;
            }

            button.Width = buttonWidth;
            // A bin with a barcode shows its plain number in black text. A bin without one shows
            // the number followed by "(X)" in red text. While an order is stored, BinColor must be
            // three comma-separated integers such as "0,128,255", or parsing throws.
            if (!string.IsNullOrEmpty(stationBin.BinBarcode))
            {
                button.Text = $"{stationBin.BinLocation}";

                if (receiveOperationResult != null)
                {
                    string[] colors = receiveOperationResult.BinColor.Split(',');
                    button.Appearance.BackColor =
                        Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
                }
                else
                {
                    button.Appearance.BackColor = Color.Black;
                }

                button.Appearance.ForeColor = Color.Black;
            }
            else
            {
                button.Text = $"{stationBin.BinLocation}(X)";
                if (receiveOperationResult != null)
                {
                    string[] colors = receiveOperationResult.BinColor.Split(',');
                    button.Appearance.BackColor =
                        Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
                }
                else
                {
                    button.Appearance.BackColor = Color.Red;
                }

                button.Appearance.ForeColor = Color.Red;
            }
        }

        // BinActive then repaints every other button white, so only the order's bin keeps
        // BinColor. For example, with binId 3 and bins 1 to 4, button 3 is colored and buttons 1,
        // 2 and 4 turn white.
        if (receiveOperationResult != null) BinActive(receiveOperationResult.binId);
    }

    /// <summary>
    /// Buttons whose key matches get the order's BinColor, and every other button turns white. With
    /// no stored order, the matching button keeps its current color.
    /// </summary>
    public void BinActive(int loction)
    {
        foreach (var keyValuePair in binButtons)
        {
            if (keyValuePair.Key == loction)
            {
                if (receiveOperationResult != null)
                {
                    string[] colors = receiveOperationResult.BinColor.Split(',');
                    keyValuePair.Value.Appearance.BackColor =
                        Color.FromArgb(int.Parse(colors[0]), int.Parse(colors[1]), int.Parse(colors[2]));
                }
            }
            else
            {
                keyValuePair.Value.Appearance.BackColor = Color.White;
            }
        }
    }

    /// <summary>
    /// The click counts only when the button text equals the order's binId. A bin shown as "3(X)"
    /// never matches binId 3, so clicking it plays the error sound. A match sends
    /// OPERATION_DELIVERY_ETAG_COMPLETE, whose reply reaches ETagCompleteApiResultEvent.
    /// </summary>
    private void SimpleButton_MouseClick(object sender, MouseEventArgs e)
    {
        if (receiveOperationResult != null)
        {
            SimpleButton button = (SimpleButton)sender;
            if (receiveOperationResult.binId.ToString().Equals(button.Text))
            {
                UIService.Send(MessageType.OPERATION_DELIVERY_ETAG_COMPLETE,
                    new EtagCompleteRequest(int.Parse(button.Text)));
            }
            else
            {
                VoiceManage.PlayError();
            }
        }
    }

    /// <summary>
    /// A completion notice from a watch fetches the order again.
    /// </summary>
    private void DeliveryWatchCompleteNoticeEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryWatchCompleteNoticeEvent), obj);
        }
        else
        {
            UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
        }
    }

    /// <summary>
    /// A quantity notice from a watch changes UsableQty in the stored order and redraws it locally,
    /// without fetching.
    /// </summary>
    private void DeliveryWatchQtyNoticeEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryWatchQtyNoticeEvent), obj);
        }
        else
        {
            OperationEnterQtyRequest enterQtyRequest = obj.ToObject<OperationEnterQtyRequest>();

            receiveOperationResult.UsableQty = enterQtyRequest.Qty;

            UpdateDelivery(receiveOperationResult);
        }
    }

    /// <summary>
    /// Replaces the stored order and redraws it. An order with Qty above zero stops the poll and
    /// records its station. An order without quantity is still drawn, which shows the loading
    /// overlay, and turns the poll on. Any exception here, including a failed parse, is swallowed.
    /// </summary>
    private void DeliveryOperationApiResultEvent(MessageResult obj)
    {
        if (InvokeRequired)
        {
            Invoke(new Action<MessageResult>(DeliveryOperationApiResultEvent), obj);
        }
        else
        {
            try
            {
                receiveOperationResult =
                    JsonManage.JsonToObject<OperationDeliveryInfoResult>(obj.data);
                if (receiveOperationResult.Qty > 0)
                {
                    timer1.Enabled = false;
                    // CurrentStationId changes only here, so an empty order keeps the side layout
                    // of the last station that had quantity.
                    CurrentStationId = receiveOperationResult.StationId;
                    UpdateDelivery(receiveOperationResult);
                    string imageUrl = $"{receiveOperationResult.ProductImage}&clear=0";
                    imageTimeSpan.Start(imageUrl);
                }
                else
                {
                    UpdateDelivery(receiveOperationResult);
                    string imageUrl = $"{receiveOperationResult.ProductImage}&clear=0";
                    imageTimeSpan.Start(imageUrl);
                    timer1.Enabled = true;
                }

                logs.Write("[IMAGE_START_LOAD]", receiveOperationResult.ProductImage);
                // The putaway barcode is copied into the shared delivery session on every
                // successful reply.
                DeliveryOperationSession.PutawayBarcode = receiveOperationResult.PutawayBarcode;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Writes the station, side and pod into the rack label and detaches the designer placeholder
    /// labels. When the odd-number count is above zero, the pod layout goes on the left in
    /// layoutControl7 and the picture on the right in layoutControl8; otherwise the two sides swap.
    /// The Parent checks stop a control from being added twice.
    /// </summary>
    private void UpdateRack()
    {
        MLang.Update(labelControl11, LanguageKey.OPERATION_DELIVERY_STATION_RACKK, receiveOperationResult.StationId,
            receiveOperationResult.PodSide, receiveOperationResult.PodId);
        if (labelControl5.Parent != null) layoutControl7.Controls.Remove(labelControl5);
        if (labelControl6.Parent != null) layoutControl8.Controls.Remove(labelControl6);

        int oddNumber = UIService.GetDeliveryPalletOddNumberLeft(CurrentStationId);
        if (oddNumber > 0)
        {
            layoutControl7.Root.AppearanceGroup.BackColor = Color.RosyBrown;
            layoutControl8.Root.AppearanceGroup.BackColor = Color.Gold;
            
            layoutControl7.Controls.Remove(pictureEdit2);
            layoutControl8.Controls.Remove(padLayoutControl2);
            if (pictureEdit3.Parent == null) layoutControl8.Controls.Add(pictureEdit3);
            if (padLayoutControl1.Parent == null) layoutControl7.Controls.Add(padLayoutControl1);
        }
        else
        {
            layoutControl7.Root.AppearanceGroup.BackColor = Color.RosyBrown;
            layoutControl8.Root.AppearanceGroup.BackColor = Color.Gold;
            layoutControl7.Controls.Remove(padLayoutControl1);
            layoutControl8.Controls.Remove(pictureEdit3);
            if (pictureEdit2.Parent == null) layoutControl7.Controls.Add(pictureEdit2);
            if (padLayoutControl2.Parent == null) layoutControl8.Controls.Add(padLayoutControl2);
        }
    }

    /// <summary>
    /// An UnConfirmOrder takes priority: the completion overlay is shown with IsAllComplete
    /// cleared, and polling stops. Otherwise that overlay is removed and the pictures are cleared,
    /// then an order with Qty below 1 shows the loading overlay and any other order is drawn in
    /// full.
    /// </summary>
    private void UpdateDelivery(OperationDeliveryInfoResult result)
    {
        if (result.UnConfirmOrder != null)
        {
            timer1.Enabled = false;

            if (deliveryCompleteBin == null || deliveryCompleteBin.IsDisposed) deliveryCompleteBin = new DeliveryCompleteBin();
            result.UnConfirmOrder.IsAllComplete = false;
            deliveryCompleteBin.Location = new Point(0, 0);
            deliveryCompleteBin.Tag = result.UnConfirmOrder;
            Controls.Add(deliveryCompleteBin);
            Controls.SetChildIndex(deliveryCompleteBin, 0);
            deliveryCompleteBin.Dock = DockStyle.Fill;
            deliveryCompleteBin.UpdateCompleteInfo();
        }
        else
        {
            if (deliveryCompleteBin != null)
            {
                Controls.Remove(deliveryCompleteBin);
            }

            ClearPictures();

            if (result.Qty < 1)
            {
                ShowLoading(result.IsAutoComplete);
            }
            else
            {
                UpdateRack();

                // Worked example: UsableQty 50, ScanProducts 14 and CanPerCase 12 give inventory
                // 36 and cases 3, shown as "3  CASE(S)". Integer division truncates, so 40 gives
                // 3. The division runs before the CanPerCase check, so CanPerCase must not be
                // zero.
                int inventory = result.UsableQty - result.ScanProducts;
                int cases = inventory / result.CanPerCase;
                if (result.CanPerCase == 1)
                {
                    labelControl7.Text = inventory.ToString();
                    simpleLabelItem1.Text = "  ";
                }
                else
                {
                    labelControl7.Text = $"{cases}  CASE(S)";
                    simpleLabelItem1.Text = $"{result.CanPerCase}  items per case/pack";
                }
                
                labelControl10.Text = result.RequestNo;
                MLang.Update(labelControl12, LanguageKey.VA_ACCOUNT_NO, result.AccountNumber);

                // The product name arrives URL-encoded and is decoded for display; for example,
                // "%2F" becomes "/" and "+" becomes a space.
                labelControl4.Text = HttpUtility.UrlDecode(result.ProductName);

                BinActive(result.binId);
                // The loading overlay is hidden only once a full order has been drawn.
                HideLoading();
            }
        }
    }

    /// <summary>
    /// Chooses the bin message from how ConfirmRequestNo compares with RequestNo. The lookup
    /// returns null when no listed bin has the order's binId, and the Change and First branches
    /// read its BinBarcode. When both numbers are empty, no branch runs and the earlier contents
    /// are returned unchanged.
    /// </summary>
    private ScanBinData CreateScanBinData(bool complete = false, bool showClose = false, bool changBin = false)
    {
        if (scanBinData == null) scanBinData = new ScanBinData();
        // ORDER_STATUS： 11-出库开始， 8 - 出库结束, 12 换Bin
        StationBin currentBin = stationBins.FirstOrDefault(T => T.BinLocation == receiveOperationResult.binId);
        // changBin removes and re-adds the order's own bin under CHANGE_BIN, with message type
        // "Change".
        if (changBin)
        {
            scanBinData.OrderNo = receiveOperationResult.RequestNo;
            scanBinData.RemoveBin = receiveOperationResult.binId;
            scanBinData.NewBin = receiveOperationResult.binId;
            scanBinData.OrderStatus = TaskV2Status.CHANGE_BIN.ToString();
            scanBinData.BinBarcode = currentBin.BinBarcode;
            scanBinData.BinMessageType = "Change";
            scanBinData.PutawayBarcode = receiveOperationResult.PutawayBarcode;
        }
        else
        {
            if (string.IsNullOrEmpty(receiveOperationResult.ConfirmRequestNo) &&
                !string.IsNullOrEmpty(receiveOperationResult.RequestNo))
            {
                // 当前工作站没有完成的Bin,一个新的非消耗的订单， 只控制当前Order的Bin
                scanBinData.OrderNo = receiveOperationResult.RequestNo;
                scanBinData.NewBin = receiveOperationResult.binId;
                scanBinData.OrderStatus = TaskV2Status.NO_BIN.ToString();
                scanBinData.BinBarcode = currentBin.BinBarcode;
                scanBinData.BinMessageType = "First";
                scanBinData.PutawayBarcode = receiveOperationResult.PutawayBarcode;
            }
            else if (!string.IsNullOrEmpty(receiveOperationResult.ConfirmRequestNo) &&
                     string.IsNullOrEmpty(receiveOperationResult.RequestNo) ||
                     !string.IsNullOrEmpty(receiveOperationResult.ConfirmRequestNo) &&
                     !string.IsNullOrEmpty(receiveOperationResult.RequestNo) &&
                     receiveOperationResult.ConfirmRequestNo.Equals(receiveOperationResult.RequestNo))
            {
                // 当前工作站存在完成的Bin,但不存在新的订单或者完成订单和正在处理 订单一致
                scanBinData.OrderNo = receiveOperationResult.ConfirmRequestNo;
                scanBinData.RemoveBin = receiveOperationResult.ConfirmStationBin;
                scanBinData.OrderStatus = TaskV2Status.COMPLETE.ToString();
                scanBinData.BinMessageType = "End";
                scanBinData.PutawayBarcode = receiveOperationResult.PutawayBarcode;
            }
            else if (!string.IsNullOrEmpty(receiveOperationResult.ConfirmRequestNo) &&
                     !string.IsNullOrEmpty(receiveOperationResult.RequestNo) &&
                     !receiveOperationResult.ConfirmRequestNo.Equals(receiveOperationResult.RequestNo))
            {
                // 当前工作站存在完成的Bin,存在一个新的非消耗订单,并且完成订单和正在订单不一至, 
                scanBinData.OrderNo = receiveOperationResult.RequestNo;
                scanBinData.NewBin = receiveOperationResult.binId;
                scanBinData.RemoveBin = receiveOperationResult.ConfirmStationBin;
                scanBinData.OrderStatus = TaskV2Status.COMPLETE.ToString();
                scanBinData.BinMessageType = "Process";
                scanBinData.PutawayBarcode = receiveOperationResult.PutawayBarcode;
            }
        }

        return scanBinData;
    }

    /// <summary>
    /// No fetch is sent while the completion overlay is in Controls, so the poll does not redraw
    /// the screen underneath it.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        if (deliveryCompleteBin == null || !Controls.Contains(deliveryCompleteBin))
        {
            UIService.Send(MessageType.OPERATION_DELIVERY_INFO, new StationGroupIdRequest());
        }
    }

    /// <summary>
    /// Opens the quantity dialog modally. Its EnterQtyEvent handler sends the entered amount.
    /// </summary>
    private void simpleButton2_MouseClick(object sender, MouseEventArgs e)
    {
        if (deliveryInputQty == null || deliveryInputQty.IsDisposed)
        {
            deliveryInputQty = new DeliveryInputQty();
            deliveryInputQty.EnterQtyEvent += DeliveryEnterQty_EnterQtyEvent;
            deliveryInputQty.ShowInTaskbar = false;
        }

        deliveryInputQty.SetFocus();
        deliveryInputQty.ShowDialog();
    }

    /// <summary>
    /// If EditValue reads exactly "0", the text is taken as the quantity itself. Otherwise the text
    /// is a count multiplied by CanPerCase; for example, 2 with CanPerCase 12 gives 24. The result
    /// is capped at UsableQty, so 24 becomes 20 when only 20 are usable. A parse failure shows the
    /// exception message and plays the error sound.
    /// </summary>
    private void DeliveryEnterQty_EnterQtyEvent(object sender, MouseEventArgs e)
    {
        try
        {
            DeliveryInputQty deliveryInputQty = sender as DeliveryInputQty;
            TextEdit textEdit1 = deliveryInputQty.textEdit1;
            int qty = 0;
            if (textEdit1.EditValue.ToString() == "0")
            {
                qty = int.Parse(textEdit1.Text);
            }
            else
            {
                int cases = int.Parse(textEdit1.Text);
                qty = cases * receiveOperationResult.CanPerCase;
            }

            if (qty > receiveOperationResult.UsableQty) qty = receiveOperationResult.UsableQty;

            UIService.Send(MessageType.OPERATION_DELIVERY_ENTER_QTY, new OperationDeliveryEnterQtyRequest(qty));
        }
        catch (Exception ex)
        {
            StationUtility.AlerterControl.ShowWarning(ex.Message);
            VoiceManage.PlayError();
        }
    }

    /// <summary>
    /// Asks for a bin change on the current order. The reply reaches
    /// DeliveryOperationChangeBinEvent, which prints the pallet label.
    /// </summary>
    private void simpleButton1_MouseClick(object sender, MouseEventArgs e)
    {
        UIService.Send(MessageType.DELIVERY_OPERATION_CHANGE_BIN, new BaseRequestNO(receiveOperationResult.RequestNo));
    }

    /// <summary>
    /// After all tasks are complete, the dialog completes the bin stored in scanBinData.RemoveBin.
    /// Otherwise it binds the order's current bin.
    /// </summary>
    private void ScanNewBinEdit_ClickButtonEvent(object sender, MouseEventArgs e)
    {
        if (isAllComplete)
        {
            UIService.Send(MessageType.OPERATION_COMPLETE_BIN_BAR_CODE,
                new ScanBinRequest(scanBinData.RemoveBin));
        }
        else
        {
            UIService.Send(MessageType.OPERATION_BIND_BIN,
                new ScanBinRequest(receiveOperationResult.binId));
        }
    }

    /// <summary>
    /// Opens the bin dialog for this mode with fresh bin data, replacing one that is still open:
    /// the complete-bin dialog when bins are created automatically, the new-bin dialog otherwise.
    /// </summary>
    private void ShowScanNewBinEdit(bool complete = false, bool showClose = false, bool changBin = false)
    {
        if (UISystem.IsDeliveryAutoCreateBin())
        {
            if (scanCompleteBin != null) scanCompleteBin.CloseDialog();
            // The dialog is shown modeless, owned by the form that hosts this control, and is
            // closed by DeliveryBindBinApiResultEvent once the bind succeeds.
            scanCompleteBin = new ScanCompleteBin();
            scanCompleteBin.Tag = CreateScanBinData(complete, showClose, changBin);
            scanCompleteBin.Show(FindForm());
        }
        else
        {
            if (scanNewBinEdit != null) scanNewBinEdit.CloseDialog();
            scanNewBinEdit = new ScanNewBinEdit();
            scanNewBinEdit.ClickButtonEvent += ScanNewBinEdit_ClickButtonEvent;
            scanNewBinEdit.Tag = CreateScanBinData(complete, showClose, changBin);
            scanNewBinEdit.Show(FindForm());
        }
    }

    /// <summary>
    /// Called each second by timer2. Both buttons are enabled in either state, and only the color
    /// changes: green for RUNNING, red otherwise. The watch label lists each device id followed by
    /// a newline, or shows "OFF" when the heartbeat has no watch items.
    /// </summary>
    public void UpdatePauseStatus(string status)
    {
        if (status.Equals("RUNNING"))
        {
            simpleButton3.Enabled = true;
            simpleButton3.Appearance.BackColor = Color.Green;
        }
        else
        {
            simpleButton3.Enabled = true;
            simpleButton3.Appearance.BackColor = Color.Red;
        }

        Heartbeat heartbeat = GlobalSession.Int().Heartbeat;

        if (heartbeat != null && heartbeat.WatchItems != null && heartbeat.WatchItems.Count > 0)
        {
            string deviceId = "";
            foreach (var watchItem in heartbeat.WatchItems)
            {
                deviceId = deviceId + watchItem.DeviceId + "\n";
            }

            labelControl13.Text = deviceId;
        }
        else
        {
            labelControl13.Text = "OFF";
        }

        string orderStatus = GlobalSession.IN.OrderStatus;
        // A null order status shows red, the same as any value other than RUNNING.
        if (orderStatus != null && orderStatus.Equals("RUNNING"))
        {
            simpleOrderComplete.Enabled = true;
            simpleOrderComplete.Appearance.BackColor = Color.Green;
        }
        else
        {
            simpleOrderComplete.Enabled = true;
            simpleOrderComplete.Appearance.BackColor = Color.Red;
        }
    }

    /// <summary>
    /// Toggles the pause state: STOP becomes RUNNING and any other value becomes STOP. The button
    /// starts disabled, and UpdatePauseStatus enables it only once PauseStatus is non-empty.
    /// </summary>
    private void simpleButton3_MouseClick(object sender, MouseEventArgs e)
    {
        string status = "STOP";
        if (GlobalSession.IN.PauseStatus.Equals("STOP"))
        {
            status = "RUNNING";
        }

        UIService.Send(MessageType.UPDATE_OPERATION_STATUS, new UpdateOperationStatusRequest(status));
    }


    /// <summary>
    /// Skips the refresh while the session has no pause status, which keeps simpleButton3 disabled.
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e)
    {
        string status = GlobalSession.IN.PauseStatus;
        if (!string.IsNullOrEmpty(status))
        {
            UpdatePauseStatus(status);
        }
    }


    private void simpleButton4_MouseClick(object sender, MouseEventArgs e)
    {
        UIService.Send(MessageType.OPERATION_STATION_GROUP_AUTO_COMPLETE_ORDERS, new StationGroupIdRequest());
    }

    /// <summary>
    /// Toggles the order status, treating null as STOP so the first click sends RUNNING. The reply
    /// reaches DeliveryOrderCompletePauseEvent.
    /// </summary>
    private void simpleOrderComplete_MouseClick(object sender, MouseEventArgs e)
    {
        string status = "STOP";
        if (GlobalSession.IN.OrderStatus is null || GlobalSession.IN.OrderStatus.Equals("STOP"))
        {
            status = "RUNNING";
        }

        UIService.Send(MessageType.UPDATE_OPERATION_ORDER_STATUS, new UpdateOperationStatusRequest(status));
    }

    /// <summary>
    /// Disposing components also disposes the two timers it owns.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a 12-column table layout. The header spans every column; the two rack panels take
    /// four columns each over rows one to six; the info panel takes the last four columns over rows
    /// one to seven; the bin strip and the button panel share rows eight and nine. timer1 is
    /// created disabled and timer2 enabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition16 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition17 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition18 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition20 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition21 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition22 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition19 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition20 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition23 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition24 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition21 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition22 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition23 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition24 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition25 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition26 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition25 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition26 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition27 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition28 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition29 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition30 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition31 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition32 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition33 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition34 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition35 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.ColumnDefinition columnDefinition36 = new DevExpress.XtraLayout.ColumnDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition27 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition28 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition29 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition30 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition31 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition32 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition33 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition34 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition35 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition36 = new DevExpress.XtraLayout.RowDefinition();
        DevExpress.XtraLayout.RowDefinition rowDefinition37 = new DevExpress.XtraLayout.RowDefinition();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        panelControl7 = new DevExpress.XtraEditors.PanelControl();
        layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
        simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        simpleOrderComplete = new DevExpress.XtraEditors.SimpleButton();
        layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        panelControl5 = new DevExpress.XtraEditors.PanelControl();
        layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
        labelControl11 = new DevExpress.XtraEditors.LabelControl();
        labelControl7 = new DevExpress.XtraEditors.LabelControl();
        labelControl4 = new DevExpress.XtraEditors.LabelControl();
        labelControl3 = new DevExpress.XtraEditors.LabelControl();
        layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
        panelControl4 = new DevExpress.XtraEditors.PanelControl();
        layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
        panelControl10 = new DevExpress.XtraEditors.PanelControl();
        layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
        panelControl3 = new DevExpress.XtraEditors.PanelControl();
        layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
        panelControl9 = new DevExpress.XtraEditors.PanelControl();
        layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
        padLayoutControl2 = new PadLayoutControl();
        pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
        labelControl9 = new DevExpress.XtraEditors.LabelControl();
        labelControl6 = new DevExpress.XtraEditors.LabelControl();
        layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        panelControl2 = new DevExpress.XtraEditors.PanelControl();
        layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
        panelControl8 = new DevExpress.XtraEditors.PanelControl();
        layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
        padLayoutControl1 = new PadLayoutControl();
        pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
        labelControl8 = new DevExpress.XtraEditors.LabelControl();
        labelControl5 = new DevExpress.XtraEditors.LabelControl();
        layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        panelControl1 = new DevExpress.XtraEditors.PanelControl();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        labelControl13 = new DevExpress.XtraEditors.LabelControl();
        labelControl12 = new DevExpress.XtraEditors.LabelControl();
        labelControl10 = new DevExpress.XtraEditors.LabelControl();
        labelControl1 = new DevExpress.XtraEditors.LabelControl();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        timer1 = new System.Windows.Forms.Timer(components);
        timer2 = new System.Windows.Forms.Timer(components);
        ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl7)).BeginInit();
        panelControl7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl6)).BeginInit();
        layoutControl6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
        panelControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
        layoutControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
        panelControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl9)).BeginInit();
        layoutControl9.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
        panelControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
        layoutControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl9)).BeginInit();
        panelControl9.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl8)).BeginInit();
        layoutControl8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
        layoutControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl8)).BeginInit();
        panelControl8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl7)).BeginInit();
        layoutControl7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
        SuspendLayout();
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(panelControl7);
        layoutControl1.Controls.Add(labelControl2);
        layoutControl1.Controls.Add(panelControl5);
        layoutControl1.Controls.Add(panelControl4);
        layoutControl1.Controls.Add(panelControl3);
        layoutControl1.Controls.Add(panelControl2);
        layoutControl1.Controls.Add(panelControl1);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Location = new Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(97, 239, 812, 500);
        layoutControl1.Root = Root;
        layoutControl1.Size = new Size(1573, 940);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        // 
        // panelControl7
        // 
        panelControl7.Controls.Add(layoutControl6);
        panelControl7.Location = new Point(1046, 719);
        panelControl7.Name = "panelControl7";
        panelControl7.Size = new Size(513, 184);
        panelControl7.TabIndex = 14;
        // 
        // layoutControl6
        // 
        layoutControl6.Controls.Add(simpleButton1);
        layoutControl6.Controls.Add(simpleButton2);
        layoutControl6.Controls.Add(simpleButton3);
        layoutControl6.Controls.Add(simpleOrderComplete);
        layoutControl6.Dock = DockStyle.Fill;
        layoutControl6.Location = new Point(2, 2);
        layoutControl6.Name = "layoutControl6";
        layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(259, 236, 812, 500);
        layoutControl6.Root = layoutControlGroup5;
        layoutControl6.Size = new Size(509, 180);
        layoutControl6.TabIndex = 0;
        layoutControl6.Text = "layoutControl6";
        // 
        // simpleButton1
        // 
        simpleButton1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
        simpleButton1.Appearance.Font = new Font("Tahoma", 20F);
        simpleButton1.Appearance.Options.UseFont = true;
        simpleButton1.Location = new Point(14, 14);
        simpleButton1.Name = "simpleButton1";
        simpleButton1.Size = new Size(157, 152);
        simpleButton1.StyleController = layoutControl6;
        simpleButton1.TabIndex = 4;
        simpleButton1.Text = "CH";
        simpleButton1.MouseClick += simpleButton1_MouseClick;
        // 
        // simpleButton2
        // 
        simpleButton2.Appearance.Font = new Font("Tahoma", 20F);
        simpleButton2.Appearance.Options.UseFont = true;
        simpleButton2.Location = new Point(175, 14);
        simpleButton2.Name = "simpleButton2";
        simpleButton2.Size = new Size(158, 152);
        simpleButton2.StyleController = layoutControl6;
        simpleButton2.TabIndex = 5;
        simpleButton2.Text = "EN QTY";
        simpleButton2.MouseClick += simpleButton2_MouseClick;
        // 
        // simpleButton3
        // 
        simpleButton3.Appearance.Font = new Font("Tahoma", 15F);
        simpleButton3.Appearance.Options.UseFont = true;
        simpleButton3.Enabled = false;
        simpleButton3.Location = new Point(337, 14);
        simpleButton3.Name = "simpleButton3";
        simpleButton3.Size = new Size(158, 74);
        simpleButton3.StyleController = layoutControl6;
        simpleButton3.TabIndex = 6;
        simpleButton3.Text = "PAUSE";
        simpleButton3.MouseClick += simpleButton3_MouseClick;
        // 
        // simpleOrderComplete
        // 
        simpleOrderComplete.Appearance.Font = new Font("Tahoma", 15F);
        simpleOrderComplete.Appearance.Options.UseFont = true;
        simpleOrderComplete.Location = new Point(337, 92);
        simpleOrderComplete.Name = "simpleOrderComplete";
        simpleOrderComplete.Size = new Size(158, 74);
        simpleOrderComplete.StyleController = layoutControl6;
        simpleOrderComplete.TabIndex = 7;
        simpleOrderComplete.Text = "O CMP";
        simpleOrderComplete.MouseClick += simpleOrderComplete_MouseClick;
        // 
        // layoutControlGroup5
        // 
        layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup5.GroupBordersVisible = false;
        layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8, layoutControlItem9, layoutControlItem16, layoutControlItem28 });
        layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup5.Name = "Root";
        columnDefinition1.SizeType = SizeType.Percent;
        columnDefinition1.Width = 100D;
        columnDefinition2.SizeType = SizeType.Percent;
        columnDefinition2.Width = 100D;
        columnDefinition3.SizeType = SizeType.Percent;
        columnDefinition3.Width = 100D;
        layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3 });
        rowDefinition1.Height = 100D;
        rowDefinition1.SizeType = SizeType.Percent;
        rowDefinition2.Height = 100D;
        rowDefinition2.SizeType = SizeType.Percent;
        layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition1, rowDefinition2 });
        layoutControlGroup5.Size = new Size(509, 180);
        layoutControlGroup5.TextVisible = false;
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = simpleButton1;
        layoutControlItem8.Location = new Point(0, 0);
        layoutControlItem8.MinSize = new Size(65, 59);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem8.Size = new Size(161, 156);
        layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem8.TextVisible = false;
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.Control = simpleButton2;
        layoutControlItem9.Location = new Point(161, 0);
        layoutControlItem9.MinSize = new Size(155, 61);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem9.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem9.Size = new Size(162, 156);
        layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem9.TextVisible = false;
        // 
        // layoutControlItem16
        // 
        layoutControlItem16.Control = simpleButton3;
        layoutControlItem16.Location = new Point(323, 0);
        layoutControlItem16.MinSize = new Size(105, 49);
        layoutControlItem16.Name = "layoutControlItem16";
        layoutControlItem16.OptionsTableLayoutItem.ColumnIndex = 2;
        layoutControlItem16.Size = new Size(162, 78);
        layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem16.TextVisible = false;
        // 
        // layoutControlItem28
        // 
        layoutControlItem28.Control = simpleOrderComplete;
        layoutControlItem28.Location = new Point(323, 78);
        layoutControlItem28.MinSize = new Size(106, 49);
        layoutControlItem28.Name = "layoutControlItem28";
        layoutControlItem28.OptionsTableLayoutItem.ColumnIndex = 2;
        layoutControlItem28.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem28.Size = new Size(162, 78);
        layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem28.TextVisible = false;
        // 
        // labelControl2
        // 
        labelControl2.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
        labelControl2.Appearance.ForeColor = Color.RoyalBlue;
        labelControl2.Appearance.Options.UseFont = true;
        labelControl2.Appearance.Options.UseForeColor = true;
        labelControl2.Location = new Point(476, 678);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new Size(103, 30);
        labelControl2.StyleController = layoutControl1;
        labelControl2.TabIndex = 13;
        labelControl2.Text = "PICK TO";
        // 
        // panelControl5
        // 
        panelControl5.Controls.Add(layoutControl5);
        panelControl5.Location = new Point(1046, 108);
        panelControl5.Name = "panelControl5";
        panelControl5.Size = new Size(513, 607);
        panelControl5.TabIndex = 8;
        // 
        // layoutControl5
        // 
        layoutControl5.Controls.Add(labelControl11);
        layoutControl5.Controls.Add(labelControl7);
        layoutControl5.Controls.Add(labelControl4);
        layoutControl5.Controls.Add(labelControl3);
        layoutControl5.Dock = DockStyle.Fill;
        layoutControl5.Location = new Point(2, 2);
        layoutControl5.Name = "layoutControl5";
        layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(391, 611, 812, 500);
        layoutControl5.Root = layoutControlGroup4;
        layoutControl5.Size = new Size(509, 603);
        layoutControl5.TabIndex = 0;
        layoutControl5.Text = "layoutControl5";
        // 
        // labelControl11
        // 
        labelControl11.AllowHtmlString = true;
        labelControl11.Appearance.Font = new Font("Tahoma", 30F);
        labelControl11.Appearance.ForeColor = Color.Black;
        labelControl11.Appearance.Options.UseFont = true;
        labelControl11.Appearance.Options.UseForeColor = true;
        labelControl11.Location = new Point(14, 219);
        labelControl11.Name = "labelControl11";
        labelControl11.Size = new Size(219, 60);
        labelControl11.StyleController = layoutControl5;
        labelControl11.TabIndex = 7;
        labelControl11.Text = "RACK:999";
        // 
        // labelControl7
        // 
        labelControl7.Appearance.Font = new Font("Tahoma", 40F, FontStyle.Bold);
        labelControl7.Appearance.Options.UseFont = true;
        labelControl7.Location = new Point(175, 19);
        labelControl7.Name = "labelControl7";
        labelControl7.Size = new Size(172, 81);
        labelControl7.StyleController = layoutControl5;
        labelControl7.TabIndex = 6;
        labelControl7.Text = "9999";
        // 
        // labelControl4
        // 
        labelControl4.AllowHtmlString = true;
        labelControl4.Appearance.Font = new Font("Tahoma", 25F);
        labelControl4.Appearance.ForeColor = Color.FromArgb(192, 64, 0);
        labelControl4.Appearance.Options.UseFont = true;
        labelControl4.Appearance.Options.UseForeColor = true;
        labelControl4.AutoSizeMode = LabelAutoSizeMode.Vertical;
        labelControl4.Location = new Point(14, 299);
        labelControl4.Name = "labelControl4";
        labelControl4.Size = new Size(481, 290);
        labelControl4.StyleController = layoutControl5;
        labelControl4.TabIndex = 5;
        labelControl4.Text = "FROMM%2FDOG+FOFROMM%2FDOG+FOFROMM%2FDOG+FOFROMM%2FDOG+FOFROMM%2FDOG+FOFROMM%2FDOG+FOFROMM%2FDO+FO";
        // 
        // labelControl3
        // 
        labelControl3.Appearance.Font = new Font("Tahoma", 30F, FontStyle.Bold);
        labelControl3.Appearance.ForeColor = Color.RoyalBlue;
        labelControl3.Appearance.Options.UseFont = true;
        labelControl3.Appearance.Options.UseForeColor = true;
        labelControl3.Location = new Point(14, 29);
        labelControl3.Name = "labelControl3";
        labelControl3.Size = new Size(122, 60);
        labelControl3.StyleController = layoutControl5;
        labelControl3.TabIndex = 4;
        labelControl3.Text = "QTY:";
        // 
        // layoutControlGroup4
        // 
        layoutControlGroup4.AppearanceGroup.BackColor = Color.FromArgb(255, 192, 192);
        layoutControlGroup4.AppearanceGroup.Options.UseBackColor = true;
        layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup4.GroupBordersVisible = false;
        layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14, layoutControlItem15, layoutControlItem19, layoutControlItem6, simpleLabelItem1 });
        layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup4.Name = "Root";
        columnDefinition4.SizeType = SizeType.Percent;
        columnDefinition4.Width = 10D;
        columnDefinition5.SizeType = SizeType.Percent;
        columnDefinition5.Width = 10D;
        columnDefinition6.SizeType = SizeType.Percent;
        columnDefinition6.Width = 10D;
        layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition4, columnDefinition5, columnDefinition6 });
        rowDefinition3.Height = 10D;
        rowDefinition3.SizeType = SizeType.Percent;
        rowDefinition4.Height = 10D;
        rowDefinition4.SizeType = SizeType.Percent;
        rowDefinition5.Height = 10D;
        rowDefinition5.SizeType = SizeType.Percent;
        rowDefinition6.Height = 10D;
        rowDefinition6.SizeType = SizeType.Percent;
        rowDefinition7.Height = 10D;
        rowDefinition7.SizeType = SizeType.Percent;
        rowDefinition8.Height = 103D;
        rowDefinition8.SizeType = SizeType.AutoSize;
        layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition3, rowDefinition4, rowDefinition5, rowDefinition6, rowDefinition7, rowDefinition8 });
        layoutControlGroup4.Size = new Size(509, 603);
        layoutControlGroup4.TextVisible = false;
        // 
        // layoutControlItem14
        // 
        layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem14.Control = labelControl3;
        layoutControlItem14.Location = new Point(0, 0);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Size = new Size(161, 95);
        layoutControlItem14.TextVisible = false;
        // 
        // layoutControlItem15
        // 
        layoutControlItem15.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
        layoutControlItem15.Control = labelControl4;
        layoutControlItem15.Location = new Point(0, 285);
        layoutControlItem15.Name = "layoutControlItem15";
        layoutControlItem15.OptionsTableLayoutItem.ColumnSpan = 3;
        layoutControlItem15.OptionsTableLayoutItem.RowIndex = 3;
        layoutControlItem15.OptionsTableLayoutItem.RowSpan = 3;
        layoutControlItem15.Size = new Size(485, 294);
        layoutControlItem15.TextVisible = false;
        // 
        // layoutControlItem19
        // 
        layoutControlItem19.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem19.Control = labelControl7;
        layoutControlItem19.Location = new Point(161, 0);
        layoutControlItem19.Name = "layoutControlItem19";
        layoutControlItem19.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem19.OptionsTableLayoutItem.ColumnSpan = 2;
        layoutControlItem19.Size = new Size(324, 95);
        layoutControlItem19.TextVisible = false;
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem6.Control = labelControl11;
        layoutControlItem6.Location = new Point(0, 190);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.OptionsTableLayoutItem.ColumnSpan = 3;
        layoutControlItem6.OptionsTableLayoutItem.RowIndex = 2;
        layoutControlItem6.Size = new Size(485, 95);
        layoutControlItem6.TextVisible = false;
        // 
        // simpleLabelItem1
        // 
        simpleLabelItem1.AppearanceItemCaption.Font = new Font("Tahoma", 30F, FontStyle.Bold);
        simpleLabelItem1.AppearanceItemCaption.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
        simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
        simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
        simpleLabelItem1.Location = new Point(0, 95);
        simpleLabelItem1.Name = "simpleLabelItem1";
        simpleLabelItem1.OptionsTableLayoutItem.ColumnSpan = 3;
        simpleLabelItem1.OptionsTableLayoutItem.RowIndex = 1;
        simpleLabelItem1.Size = new Size(485, 95);
        simpleLabelItem1.Text = "11";
        simpleLabelItem1.TextSize = new Size(64, 60);
        // 
        // panelControl4
        // 
        panelControl4.Controls.Add(layoutControl9);
        panelControl4.Location = new Point(14, 719);
        panelControl4.Name = "panelControl4";
        panelControl4.Size = new Size(1028, 184);
        panelControl4.TabIndex = 7;
        // 
        // layoutControl9
        // 
        layoutControl9.Controls.Add(panelControl10);
        layoutControl9.Dock = DockStyle.Fill;
        layoutControl9.Location = new Point(2, 2);
        layoutControl9.Name = "layoutControl9";
        layoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1295, 472, 812, 500);
        layoutControl9.Root = layoutControlGroup8;
        layoutControl9.Size = new Size(1024, 180);
        layoutControl9.TabIndex = 0;
        layoutControl9.Text = "layoutControl9";
        // 
        // panelControl10
        // 
        panelControl10.Location = new Point(14, 14);
        panelControl10.Name = "panelControl10";
        panelControl10.Size = new Size(996, 152);
        panelControl10.TabIndex = 4;
        // 
        // layoutControlGroup8
        // 
        layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup8.GroupBordersVisible = false;
        layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20 });
        layoutControlGroup8.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup8.Name = "Root";
        columnDefinition7.SizeType = SizeType.Percent;
        columnDefinition7.Width = 100D;
        columnDefinition8.SizeType = SizeType.Percent;
        columnDefinition8.Width = 100D;
        layoutControlGroup8.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition7, columnDefinition8 });
        rowDefinition9.Height = 100D;
        rowDefinition9.SizeType = SizeType.Percent;
        rowDefinition10.Height = 100D;
        rowDefinition10.SizeType = SizeType.Percent;
        layoutControlGroup8.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition9, rowDefinition10 });
        layoutControlGroup8.Size = new Size(1024, 180);
        layoutControlGroup8.TextVisible = false;
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.Control = panelControl10;
        layoutControlItem20.Location = new Point(0, 0);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.OptionsTableLayoutItem.ColumnSpan = 2;
        layoutControlItem20.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem20.Size = new Size(1000, 156);
        layoutControlItem20.TextVisible = false;
        // 
        // panelControl3
        // 
        panelControl3.Controls.Add(layoutControl4);
        panelControl3.Location = new Point(530, 108);
        panelControl3.Name = "panelControl3";
        panelControl3.Size = new Size(512, 560);
        panelControl3.TabIndex = 6;
        // 
        // layoutControl4
        // 
        layoutControl4.Controls.Add(panelControl9);
        layoutControl4.Dock = DockStyle.Fill;
        layoutControl4.Location = new Point(2, 2);
        layoutControl4.Name = "layoutControl4";
        layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1359, 262, 812, 500);
        layoutControl4.Root = layoutControlGroup3;
        layoutControl4.Size = new Size(508, 556);
        layoutControl4.TabIndex = 0;
        layoutControl4.Text = "layoutControl4";
        // 
        // panelControl9
        // 
        panelControl9.Controls.Add(layoutControl8);
        panelControl9.Location = new Point(14, 14);
        panelControl9.Name = "panelControl9";
        panelControl9.Size = new Size(480, 528);
        panelControl9.TabIndex = 4;
        // 
        // layoutControl8
        // 
        layoutControl8.Controls.Add(padLayoutControl2);
        layoutControl8.Controls.Add(pictureEdit3);
        layoutControl8.Controls.Add(labelControl9);
        layoutControl8.Controls.Add(labelControl6);
        layoutControl8.Dock = DockStyle.Fill;
        layoutControl8.Location = new Point(2, 2);
        layoutControl8.Name = "layoutControl8";
        layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(161, 503, 812, 500);
        layoutControl8.Root = layoutControlGroup7;
        layoutControl8.Size = new Size(476, 524);
        layoutControl8.TabIndex = 0;
        layoutControl8.Text = "layoutControl8";
        // 
        // padLayoutControl2
        // 
        padLayoutControl2.Location = new Point(14, 14);
        padLayoutControl2.Name = "padLayoutControl2";
        padLayoutControl2.Size = new Size(448, 496);
        padLayoutControl2.TabIndex = 7;
        // 
        // pictureEdit3
        // 
        pictureEdit3.Location = new Point(14, 14);
        pictureEdit3.Name = "pictureEdit3";
        pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        pictureEdit3.Size = new Size(448, 496);
        pictureEdit3.StyleController = layoutControl8;
        pictureEdit3.TabIndex = 6;
        // 
        // labelControl9
        // 
        labelControl9.Appearance.Font = new Font("Tahoma", 20F);
        labelControl9.Appearance.ForeColor = Color.RoyalBlue;
        labelControl9.Appearance.Options.UseFont = true;
        labelControl9.Appearance.Options.UseForeColor = true;
        labelControl9.Location = new Point(142, 242);
        labelControl9.Name = "labelControl9";
        labelControl9.Size = new Size(191, 40);
        labelControl9.StyleController = layoutControl8;
        labelControl9.TabIndex = 5;
        labelControl9.Text = "labelControl9";
        // 
        // labelControl6
        // 
        labelControl6.Appearance.Font = new Font("Tahoma", 30F);
        labelControl6.Appearance.Options.UseFont = true;
        labelControl6.Location = new Point(94, 32);
        labelControl6.Name = "labelControl6";
        labelControl6.Size = new Size(287, 60);
        labelControl6.StyleController = layoutControl8;
        labelControl6.TabIndex = 4;
        labelControl6.Text = "labelControl6";
        // 
        // layoutControlGroup7
        // 
        layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup7.GroupBordersVisible = false;
        layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18, layoutControlItem22, layoutControlItem25, layoutControlItem30 });
        layoutControlGroup7.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup7.Name = "Root";
        columnDefinition9.SizeType = SizeType.Percent;
        columnDefinition9.Width = 10D;
        columnDefinition10.SizeType = SizeType.Percent;
        columnDefinition10.Width = 10D;
        columnDefinition11.SizeType = SizeType.Percent;
        columnDefinition11.Width = 10D;
        columnDefinition12.SizeType = SizeType.Percent;
        columnDefinition12.Width = 10D;
        layoutControlGroup7.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition9, columnDefinition10, columnDefinition11, columnDefinition12 });
        rowDefinition11.Height = 10D;
        rowDefinition11.SizeType = SizeType.Percent;
        rowDefinition12.Height = 10D;
        rowDefinition12.SizeType = SizeType.Percent;
        rowDefinition13.Height = 10D;
        rowDefinition13.SizeType = SizeType.Percent;
        rowDefinition14.Height = 10D;
        rowDefinition14.SizeType = SizeType.Percent;
        rowDefinition15.Height = 10D;
        rowDefinition15.SizeType = SizeType.Percent;
        layoutControlGroup7.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition11, rowDefinition12, rowDefinition13, rowDefinition14, rowDefinition15 });
        layoutControlGroup7.Size = new Size(476, 524);
        layoutControlGroup7.TextVisible = false;
        // 
        // layoutControlItem18
        // 
        layoutControlItem18.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem18.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem18.Control = labelControl6;
        layoutControlItem18.Location = new Point(0, 0);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem18.Size = new Size(452, 100);
        layoutControlItem18.TextVisible = false;
        // 
        // layoutControlItem22
        // 
        layoutControlItem22.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem22.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem22.Control = labelControl9;
        layoutControlItem22.Location = new Point(0, 200);
        layoutControlItem22.Name = "layoutControlItem22";
        layoutControlItem22.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem22.OptionsTableLayoutItem.RowIndex = 2;
        layoutControlItem22.Size = new Size(452, 100);
        layoutControlItem22.TextVisible = false;
        // 
        // layoutControlItem25
        // 
        layoutControlItem25.Control = pictureEdit3;
        layoutControlItem25.Location = new Point(0, 0);
        layoutControlItem25.Name = "layoutControlItem25";
        layoutControlItem25.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem25.OptionsTableLayoutItem.RowSpan = 5;
        layoutControlItem25.Size = new Size(452, 500);
        layoutControlItem25.TextVisible = false;
        // 
        // layoutControlItem30
        // 
        layoutControlItem30.Control = padLayoutControl2;
        layoutControlItem30.Location = new Point(0, 0);
        layoutControlItem30.Name = "layoutControlItem30";
        layoutControlItem30.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem30.OptionsTableLayoutItem.RowSpan = 5;
        layoutControlItem30.Size = new Size(452, 500);
        layoutControlItem30.TextVisible = false;
        // 
        // layoutControlGroup3
        // 
        layoutControlGroup3.AppearanceGroup.BackColor = Color.Gold;
        layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
        layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup3.GroupBordersVisible = false;
        layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12 });
        layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup3.Name = "Root";
        columnDefinition13.SizeType = SizeType.Percent;
        columnDefinition13.Width = 100D;
        columnDefinition14.SizeType = SizeType.Percent;
        columnDefinition14.Width = 100D;
        layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition13, columnDefinition14 });
        rowDefinition16.Height = 100D;
        rowDefinition16.SizeType = SizeType.Percent;
        rowDefinition17.Height = 100D;
        rowDefinition17.SizeType = SizeType.Percent;
        layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition16, rowDefinition17 });
        layoutControlGroup3.Size = new Size(508, 556);
        layoutControlGroup3.TextVisible = false;
        // 
        // layoutControlItem12
        // 
        layoutControlItem12.Control = panelControl9;
        layoutControlItem12.Location = new Point(0, 0);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.OptionsTableLayoutItem.ColumnSpan = 2;
        layoutControlItem12.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem12.Size = new Size(484, 532);
        layoutControlItem12.TextVisible = false;
        // 
        // panelControl2
        // 
        panelControl2.Controls.Add(layoutControl3);
        panelControl2.Location = new Point(14, 108);
        panelControl2.Name = "panelControl2";
        panelControl2.Size = new Size(512, 560);
        panelControl2.TabIndex = 5;
        // 
        // layoutControl3
        // 
        layoutControl3.Controls.Add(panelControl8);
        layoutControl3.Dock = DockStyle.Fill;
        layoutControl3.Location = new Point(2, 2);
        layoutControl3.Name = "layoutControl3";
        layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(871, 262, 812, 500);
        layoutControl3.Root = layoutControlGroup2;
        layoutControl3.Size = new Size(508, 556);
        layoutControl3.TabIndex = 0;
        layoutControl3.Text = "layoutControl3";
        // 
        // panelControl8
        // 
        panelControl8.Controls.Add(layoutControl7);
        panelControl8.Location = new Point(14, 14);
        panelControl8.Name = "panelControl8";
        panelControl8.Size = new Size(480, 528);
        panelControl8.TabIndex = 4;
        // 
        // layoutControl7
        // 
        layoutControl7.Controls.Add(padLayoutControl1);
        layoutControl7.Controls.Add(pictureEdit2);
        layoutControl7.Controls.Add(labelControl8);
        layoutControl7.Controls.Add(labelControl5);
        layoutControl7.Dock = DockStyle.Fill;
        layoutControl7.Location = new Point(2, 2);
        layoutControl7.Name = "layoutControl7";
        layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(685, 291, 812, 500);
        layoutControl7.Root = layoutControlGroup6;
        layoutControl7.Size = new Size(476, 524);
        layoutControl7.TabIndex = 0;
        layoutControl7.Text = "layoutControl7";
        // 
        // padLayoutControl1
        // 
        padLayoutControl1.Location = new Point(14, 14);
        padLayoutControl1.Name = "padLayoutControl1";
        padLayoutControl1.Size = new Size(448, 496);
        padLayoutControl1.TabIndex = 7;
        // 
        // pictureEdit2
        // 
        pictureEdit2.Location = new Point(14, 14);
        pictureEdit2.Name = "pictureEdit2";
        pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        pictureEdit2.Size = new Size(448, 496);
        pictureEdit2.StyleController = layoutControl7;
        pictureEdit2.TabIndex = 6;
        // 
        // labelControl8
        // 
        labelControl8.Appearance.Font = new Font("Tahoma", 20F);
        labelControl8.Appearance.ForeColor = Color.RoyalBlue;
        labelControl8.Appearance.Options.UseFont = true;
        labelControl8.Appearance.Options.UseForeColor = true;
        labelControl8.Location = new Point(142, 242);
        labelControl8.Name = "labelControl8";
        labelControl8.Size = new Size(191, 40);
        labelControl8.StyleController = layoutControl7;
        labelControl8.TabIndex = 5;
        labelControl8.Text = "labelControl8";
        // 
        // labelControl5
        // 
        labelControl5.Appearance.Font = new Font("Tahoma", 30F);
        labelControl5.Appearance.Options.UseFont = true;
        labelControl5.Location = new Point(94, 32);
        labelControl5.Name = "labelControl5";
        labelControl5.Size = new Size(287, 60);
        labelControl5.StyleController = layoutControl7;
        labelControl5.TabIndex = 4;
        labelControl5.Text = "labelControl5";
        // 
        // layoutControlGroup6
        // 
        layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup6.GroupBordersVisible = false;
        layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem17, layoutControlItem21, layoutControlItem24, layoutControlItem29 });
        layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup6.Name = "Root";
        columnDefinition15.SizeType = SizeType.Percent;
        columnDefinition15.Width = 10D;
        columnDefinition16.SizeType = SizeType.Percent;
        columnDefinition16.Width = 10D;
        columnDefinition17.SizeType = SizeType.Percent;
        columnDefinition17.Width = 10D;
        columnDefinition18.SizeType = SizeType.Percent;
        columnDefinition18.Width = 10D;
        layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition15, columnDefinition16, columnDefinition17, columnDefinition18 });
        rowDefinition18.Height = 10D;
        rowDefinition18.SizeType = SizeType.Percent;
        rowDefinition19.Height = 10D;
        rowDefinition19.SizeType = SizeType.Percent;
        rowDefinition20.Height = 10D;
        rowDefinition20.SizeType = SizeType.Percent;
        rowDefinition21.Height = 10D;
        rowDefinition21.SizeType = SizeType.Percent;
        rowDefinition22.Height = 10D;
        rowDefinition22.SizeType = SizeType.Percent;
        layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition18, rowDefinition19, rowDefinition20, rowDefinition21, rowDefinition22 });
        layoutControlGroup6.Size = new Size(476, 524);
        layoutControlGroup6.TextVisible = false;
        // 
        // layoutControlItem17
        // 
        layoutControlItem17.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem17.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem17.Control = labelControl5;
        layoutControlItem17.Location = new Point(0, 0);
        layoutControlItem17.Name = "layoutControlItem17";
        layoutControlItem17.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem17.Size = new Size(452, 100);
        layoutControlItem17.TextVisible = false;
        // 
        // layoutControlItem21
        // 
        layoutControlItem21.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem21.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem21.Control = labelControl8;
        layoutControlItem21.Location = new Point(0, 200);
        layoutControlItem21.Name = "layoutControlItem21";
        layoutControlItem21.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem21.OptionsTableLayoutItem.RowIndex = 2;
        layoutControlItem21.Size = new Size(452, 100);
        layoutControlItem21.TextVisible = false;
        // 
        // layoutControlItem24
        // 
        layoutControlItem24.Control = pictureEdit2;
        layoutControlItem24.Location = new Point(0, 0);
        layoutControlItem24.Name = "layoutControlItem24";
        layoutControlItem24.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem24.OptionsTableLayoutItem.RowSpan = 5;
        layoutControlItem24.Size = new Size(452, 500);
        layoutControlItem24.TextVisible = false;
        // 
        // layoutControlItem29
        // 
        layoutControlItem29.Control = padLayoutControl1;
        layoutControlItem29.Location = new Point(0, 0);
        layoutControlItem29.Name = "layoutControlItem29";
        layoutControlItem29.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem29.OptionsTableLayoutItem.RowSpan = 5;
        layoutControlItem29.Size = new Size(452, 500);
        layoutControlItem29.TextVisible = false;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.AppearanceGroup.BackColor = Color.RosyBrown;
        layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
        layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11 });
        layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup2.Name = "Root";
        columnDefinition19.SizeType = SizeType.Percent;
        columnDefinition19.Width = 100D;
        columnDefinition20.SizeType = SizeType.Percent;
        columnDefinition20.Width = 100D;
        layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition19, columnDefinition20 });
        rowDefinition23.Height = 100D;
        rowDefinition23.SizeType = SizeType.Percent;
        rowDefinition24.Height = 100D;
        rowDefinition24.SizeType = SizeType.Percent;
        layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition23, rowDefinition24 });
        layoutControlGroup2.Size = new Size(508, 556);
        layoutControlGroup2.TextVisible = false;
        // 
        // layoutControlItem11
        // 
        layoutControlItem11.Control = panelControl8;
        layoutControlItem11.Location = new Point(0, 0);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.OptionsTableLayoutItem.ColumnSpan = 2;
        layoutControlItem11.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem11.Size = new Size(484, 532);
        layoutControlItem11.TextVisible = false;
        // 
        // panelControl1
        // 
        panelControl1.Controls.Add(layoutControl2);
        panelControl1.Location = new Point(14, 14);
        panelControl1.Name = "panelControl1";
        panelControl1.Size = new Size(1545, 90);
        panelControl1.TabIndex = 4;
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(labelControl13);
        layoutControl2.Controls.Add(labelControl12);
        layoutControl2.Controls.Add(labelControl10);
        layoutControl2.Controls.Add(labelControl1);
        layoutControl2.Dock = DockStyle.Fill;
        layoutControl2.Location = new Point(2, 2);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(315, 121, 812, 500);
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new Size(1541, 86);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // labelControl13
        // 
        labelControl13.AllowHtmlString = true;
        labelControl13.Appearance.Font = new Font("Tahoma", 15F);
        labelControl13.Appearance.ForeColor = Color.DarkKhaki;
        labelControl13.Appearance.Options.UseFont = true;
        labelControl13.Appearance.Options.UseForeColor = true;
        labelControl13.Location = new Point(1303, 28);
        labelControl13.Name = "labelControl13";
        labelControl13.Size = new Size(85, 30);
        labelControl13.StyleController = layoutControl2;
        labelControl13.TabIndex = 7;
        labelControl13.Text = "WATCH";
        // 
        // labelControl12
        // 
        labelControl12.AllowHtmlString = true;
        labelControl12.Appearance.Font = new Font("Tahoma", 22F, FontStyle.Bold);
        labelControl12.Appearance.ForeColor = Color.Olive;
        labelControl12.Appearance.Options.UseFont = true;
        labelControl12.Appearance.Options.UseForeColor = true;
        labelControl12.Location = new Point(746, 20);
        labelControl12.Name = "labelControl12";
        labelControl12.Size = new Size(48, 45);
        labelControl12.StyleController = layoutControl2;
        labelControl12.TabIndex = 6;
        labelControl12.Text = "56";
        // 
        // labelControl10
        // 
        labelControl10.Appearance.Font = new Font("Tahoma", 15F);
        labelControl10.Appearance.ForeColor = Color.FromArgb(192, 64, 0);
        labelControl10.Appearance.Options.UseFont = true;
        labelControl10.Appearance.Options.UseForeColor = true;
        labelControl10.Location = new Point(1031, 28);
        labelControl10.Name = "labelControl10";
        labelControl10.Size = new Size(160, 30);
        labelControl10.StyleController = layoutControl2;
        labelControl10.TabIndex = 5;
        labelControl10.Text = "labelControl10";
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new Font("Tahoma", 25F, FontStyle.Bold);
        labelControl1.Appearance.ForeColor = Color.DeepSkyBlue;
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Appearance.Options.UseForeColor = true;
        labelControl1.Location = new Point(14, 17);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(456, 51);
        labelControl1.StyleController = layoutControl2;
        labelControl1.TabIndex = 4;
        labelControl1.Text = "PICKING OPERATION";
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem23, layoutControlItem26, layoutControlItem27 });
        layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        layoutControlGroup1.Name = "Root";
        columnDefinition21.SizeType = SizeType.Percent;
        columnDefinition21.Width = 40D;
        columnDefinition22.SizeType = SizeType.Percent;
        columnDefinition22.Width = 20D;
        columnDefinition23.SizeType = SizeType.Percent;
        columnDefinition23.Width = 25D;
        columnDefinition24.SizeType = SizeType.Percent;
        columnDefinition24.Width = 15D;
        layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition21, columnDefinition22, columnDefinition23, columnDefinition24 });
        rowDefinition25.Height = 100D;
        rowDefinition25.SizeType = SizeType.Percent;
        rowDefinition26.Height = 100D;
        rowDefinition26.SizeType = SizeType.Percent;
        layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition25, rowDefinition26 });
        layoutControlGroup1.Size = new Size(1541, 86);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem10.Control = labelControl1;
        layoutControlItem10.Location = new Point(0, 0);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem10.Size = new Size(607, 62);
        layoutControlItem10.TextVisible = false;
        // 
        // layoutControlItem23
        // 
        layoutControlItem23.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem23.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem23.Control = labelControl10;
        layoutControlItem23.Location = new Point(910, 0);
        layoutControlItem23.Name = "layoutControlItem23";
        layoutControlItem23.OptionsTableLayoutItem.ColumnIndex = 2;
        layoutControlItem23.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem23.Size = new Size(379, 62);
        layoutControlItem23.TextVisible = false;
        // 
        // layoutControlItem26
        // 
        layoutControlItem26.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem26.Control = labelControl12;
        layoutControlItem26.Location = new Point(607, 0);
        layoutControlItem26.Name = "layoutControlItem26";
        layoutControlItem26.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem26.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem26.Size = new Size(303, 62);
        layoutControlItem26.TextVisible = false;
        // 
        // layoutControlItem27
        // 
        layoutControlItem27.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem27.Control = labelControl13;
        layoutControlItem27.Location = new Point(1289, 0);
        layoutControlItem27.Name = "layoutControlItem27";
        layoutControlItem27.OptionsTableLayoutItem.ColumnIndex = 3;
        layoutControlItem27.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem27.Size = new Size(228, 62);
        layoutControlItem27.TextVisible = false;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem13, layoutControlItem7 });
        Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
        Root.Name = "Root";
        columnDefinition25.SizeType = SizeType.Percent;
        columnDefinition25.Width = 10D;
        columnDefinition26.SizeType = SizeType.Percent;
        columnDefinition26.Width = 10D;
        columnDefinition27.SizeType = SizeType.Percent;
        columnDefinition27.Width = 10D;
        columnDefinition28.SizeType = SizeType.Percent;
        columnDefinition28.Width = 10D;
        columnDefinition29.SizeType = SizeType.Percent;
        columnDefinition29.Width = 10D;
        columnDefinition30.SizeType = SizeType.Percent;
        columnDefinition30.Width = 10D;
        columnDefinition31.SizeType = SizeType.Percent;
        columnDefinition31.Width = 10D;
        columnDefinition32.SizeType = SizeType.Percent;
        columnDefinition32.Width = 10D;
        columnDefinition33.SizeType = SizeType.Percent;
        columnDefinition33.Width = 10D;
        columnDefinition34.SizeType = SizeType.Percent;
        columnDefinition34.Width = 10D;
        columnDefinition35.SizeType = SizeType.Percent;
        columnDefinition35.Width = 10D;
        columnDefinition36.SizeType = SizeType.Percent;
        columnDefinition36.Width = 10D;
        Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition25, columnDefinition26, columnDefinition27, columnDefinition28, columnDefinition29, columnDefinition30, columnDefinition31, columnDefinition32, columnDefinition33, columnDefinition34, columnDefinition35, columnDefinition36 });
        rowDefinition27.Height = 10D;
        rowDefinition27.SizeType = SizeType.Percent;
        rowDefinition28.Height = 10D;
        rowDefinition28.SizeType = SizeType.Percent;
        rowDefinition29.Height = 10D;
        rowDefinition29.SizeType = SizeType.Percent;
        rowDefinition30.Height = 10D;
        rowDefinition30.SizeType = SizeType.Percent;
        rowDefinition31.Height = 10D;
        rowDefinition31.SizeType = SizeType.Percent;
        rowDefinition32.Height = 10D;
        rowDefinition32.SizeType = SizeType.Percent;
        rowDefinition33.Height = 10D;
        rowDefinition33.SizeType = SizeType.Percent;
        rowDefinition34.Height = 5D;
        rowDefinition34.SizeType = SizeType.Percent;
        rowDefinition35.Height = 10D;
        rowDefinition35.SizeType = SizeType.Percent;
        rowDefinition36.Height = 10D;
        rowDefinition36.SizeType = SizeType.Percent;
        rowDefinition37.Height = 2D;
        rowDefinition37.SizeType = SizeType.Percent;
        Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition27, rowDefinition28, rowDefinition29, rowDefinition30, rowDefinition31, rowDefinition32, rowDefinition33, rowDefinition34, rowDefinition35, rowDefinition36, rowDefinition37 });
        Root.Size = new Size(1573, 940);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = panelControl1;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 12;
        layoutControlItem1.Size = new Size(1549, 94);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = panelControl2;
        layoutControlItem2.Location = new Point(0, 94);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem2.OptionsTableLayoutItem.RowSpan = 6;
        layoutControlItem2.Size = new Size(516, 564);
        layoutControlItem2.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = panelControl3;
        layoutControlItem3.Location = new Point(516, 94);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 4;
        layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem3.OptionsTableLayoutItem.RowSpan = 6;
        layoutControlItem3.Size = new Size(516, 564);
        layoutControlItem3.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = panelControl4;
        layoutControlItem4.Location = new Point(0, 705);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 8;
        layoutControlItem4.OptionsTableLayoutItem.RowIndex = 8;
        layoutControlItem4.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem4.Size = new Size(1032, 188);
        layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = panelControl5;
        layoutControlItem5.Location = new Point(1032, 94);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 8;
        layoutControlItem5.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem5.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem5.OptionsTableLayoutItem.RowSpan = 7;
        layoutControlItem5.Size = new Size(517, 611);
        layoutControlItem5.TextVisible = false;
        // 
        // layoutControlItem13
        // 
        layoutControlItem13.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem13.Control = labelControl2;
        layoutControlItem13.Location = new Point(129, 658);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem13.OptionsTableLayoutItem.ColumnSpan = 6;
        layoutControlItem13.OptionsTableLayoutItem.RowIndex = 7;
        layoutControlItem13.Size = new Size(774, 47);
        layoutControlItem13.TextVisible = false;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Control = panelControl7;
        layoutControlItem7.Location = new Point(1032, 705);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 8;
        layoutControlItem7.OptionsTableLayoutItem.ColumnSpan = 4;
        layoutControlItem7.OptionsTableLayoutItem.RowIndex = 8;
        layoutControlItem7.OptionsTableLayoutItem.RowSpan = 2;
        layoutControlItem7.Size = new Size(517, 188);
        layoutControlItem7.TextVisible = false;
        // 
        // timer1
        // 
        timer1.Interval = 500;
        timer1.Tick += timer1_Tick;
        // 
        // timer2
        // 
        timer2.Enabled = true;
        timer2.Interval = 1000;
        timer2.Tick += timer2_Tick;
        // 
        // PickRackOperation
        // 
        AutoScaleDimensions = new SizeF(8F, 18F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(layoutControl1);
        Name = "PickRackOperation";
        Size = new Size(1573, 940);
        Load += PickRackOperation_Load;
        ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl7)).EndInit();
        panelControl7.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl6)).EndInit();
        layoutControl6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl5)).EndInit();
        panelControl5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
        layoutControl5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(simpleLabelItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
        panelControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl9)).EndInit();
        layoutControl9.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
        panelControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
        layoutControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl9)).EndInit();
        panelControl9.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl8)).EndInit();
        layoutControl8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem30)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
        layoutControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl8)).EndInit();
        panelControl8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl7)).EndInit();
        layoutControl7.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
        panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
        ResumeLayout(false);
    }
}
