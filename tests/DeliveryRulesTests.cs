using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using StationService;
using StationUtility;
using StationUtility.Common;
using StationUtility.DataPack;
using StationView.Delivery;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static StationUI.Tests.TestHost;

namespace StationUI.Tests
{
    /// <summary>
    /// The delivery screen's rules: the quantity entered, the bin that completes an order, a scan reply's redraw, and the bin dialog's data.
    /// </summary>
    public class DeliveryRulesTests
    {
        /// <summary>
        /// Opens the delivery screen and waits until the current order's number and at least one
        /// bin button are showing, then returns the screen and that order's state at the server.
        /// </summary>
        private static PickRackOperation OpenDelivery(out JToken order)
        {
            Ui(() => UIService.NavToMenu(MenuType.OPERATION_DELIVERY));
            var screen = Screen<PickRackOperation>();
            string requestNo = (string)State()["CurrentOrder"];
            WaitFor(() => Find<LabelControl>(screen).Any(l => l.Text.Contains(requestNo)) && Bins(screen).Any(), "the order and its bins");
            order = Order(requestNo);
            return screen;
        }

        private static JToken Order(string requestNo) => State()["Orders"].First(o => (string)o["RequestNo"] == requestNo);

        /// <summary>
        /// CanPerCase comes from the server's data file, four folders above the test output,
        /// because the order state does not carry it.
        /// </summary>
        private static int PerCase(string requestNo) => (int)JObject.Parse(File.ReadAllText(Path.Combine(BaseDirectory, "../../../../stubs/WmsServer/data.json")))["Orders"]
            .First(o => (string)o["RequestNo"] == requestNo)["CanPerCase"];

        /// <summary>
        /// The bin buttons are exactly the buttons inside panelControl10.
        /// </summary>
        private static List<SimpleButton> Bins(PickRackOperation screen) =>
            Ui(() => Find<SimpleButton>(Find<PanelControl>(screen).First(p => p.Name == "panelControl10")).ToList());

        /// <summary>
        /// Types a quantity and its unit into the quantity dialog and accepts it; unit "1" counts
        /// cases and "0" counts items.
        /// </summary>
        private static void EnterQty(PickRackOperation screen, string text, string unit)
        {
            // The button opens a modal dialog, so it is clicked without blocking the test thread.
            var shown = ClickLater(Ui(() => Find<SimpleButton>(screen).First(b => b.Name == "simpleButton2")));
            var dialog = OpenForm<DeliveryInputQty>();
            Ui(() =>
            {
                dialog.textEdit1.Text = text;
                dialog.textEdit1.EditValue = unit;
                Click(Find<SimpleButton>(dialog).First(b => b.Name == "simpleButton1"));
            });
            // The click returns only when the dialog has closed; this waits at most 15 seconds for
            // that.
            shown.AsyncWaitHandle.WaitOne(15000);
        }

        [Fact]
        public void QuantityCountsCasesIsCappedAtTheUsableQuantityAndOnlyTheOrdersBinCompletesIt()
        {
            Start();
            var screen = OpenDelivery(out var order);
            string requestNo = (string)order["RequestNo"];
            int scanned = (int)order["Scanned"];
            int perCase = PerCase(requestNo);

            EnterQty(screen, "1", "1");
            // One case adds CanPerCase items: with 12 per case, Scanned rises by 12.
            WaitFor(() => (int)Order(requestNo)["Scanned"] == scanned + perCase, "one case counted in items", onUi: false);

            // "x1" is not a number, so only a format warning follows and Scanned stays as it was.
            EnterQty(screen, "x1", "0");
            WaitFor(() => Alerts().Any(a => a.Contains("format")), "the warning for a non-number");
            Assert.Equal(scanned + perCase, (int)Order(requestNo)["Scanned"]);

            // 1000 items is more than the order can take, so Scanned stops at UsableQty and the
            // order waits at its bin.
            EnterQty(screen, "1000", "0");
            WaitFor(() => (string)State()["UnconfirmedOrder"] == requestNo, "the order picked up to its usable quantity", onUi: false);
            Assert.Equal((int)order["UsableQty"], (int)Order(requestNo)["Scanned"]);

            string bin = order["BinId"].ToString();
            // Every bin but the order's own is clicked; none of them may complete the order.
            Ui(() => Bins(screen).Where(b => b.Text != bin).ToList().ForEach(Click));
            // Gives the wrong-bin clicks time to reach the server before its state is checked.
            Thread.Sleep(1000);
            Assert.Equal(requestNo, (string)State()["UnconfirmedOrder"]);
            // The server's tag-complete push also completes the order, without its bin being
            // clicked.
            Control("push", "{\"messageType\":\"OPERATION_DELIVERY_ETAG_COMPLETE\"}");
            WaitFor(() => (string)State()["CurrentOrder"] != requestNo, "the order completed at its bin", onUi: false);
        }

        [Fact]
        public void ACode15ReplyRedrawsTheRemainingQuantityAndBothPicturesShowTheProduct()
        {
            Start();
            var screen = OpenDelivery(out var order);
            // The picture boxes are private fields, so they are read by reflection.
            var pictures = new[] { "pictureEdit2", "pictureEdit3" }.Select(name => (PictureEdit)typeof(PickRackOperation)
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen)).ToList();
            // Reading the size of a disposed image throws.
            bool Usable(Image image) { try { return image.Width > 0; } catch (ArgumentException) { return false; } }
            WaitFor(() => pictures.All(p => p.Image != null && Usable(p.Image)), "the product image in both picture boxes");

            // Example: UsableQty 30, Scanned 6 and 12 per case give left 24 and the label "2
            // CASE(S)"; with 1 per case it reads "24".
            int scanned = (int)order["Scanned"], left = (int)order["UsableQty"] - scanned, perCase = PerCase((string)order["RequestNo"]);
            var (remaining, picturesUsable) = Ui(() =>
            {
                // Handles a code 15 reply as if the server had sent it, on the UI thread.
                UIService.MainNotification.UIEvents().Execution(JsonManage.JsonToObject<MessageResult>("{\"messageType\":\"OPERATION_DELIVERY_ENTER_QTY\"," +
                    "\"result\":\"200\",\"data\":{\"ResultCode\":15,\"ResultDetail\":\"SUCCESS\",\"ScanProducts\":" + scanned + "}}"));
                // Read in the same UI call, so no later image can replace a disposed one before
                // the check.
                return (Find<LabelControl>(screen).First(l => l.Name == "labelControl7").Text, pictures.All(p => p.Image == null || Usable(p.Image)));
            });
            Assert.Equal(perCase == 1 ? left.ToString() : $"{left / perCase}  CASE(S)", remaining);
            Assert.True(picturesUsable, "a picture box keeps a disposed image until the next one arrives");
        }

        [Fact]
        public void TheBinDialogShowsTheCompletedOrderTheNextOrderOrTheFirstBin()
        {
            Start();
            OpenDelivery(out var order);
            string requestNo = (string)order["RequestNo"];
            int bin = (int)order["BinId"];
            Thread.Sleep(1000); // a bin dialog still due from an earlier order opens before these

            // NEW BIN binds the bin at the server, and the bind reply closes the dialog.
            ScanBinData Dialog(string scanResult, bool newBin = false)
            {
                // Dialogs already open are noted, so only the one this push opens is taken.
                var earlier = Ui(() => Application.OpenForms.OfType<ScanNewBinEdit>().ToList());
                Control("push", "{\"messageType\":\"OPERATION_DELIVERY_ENTER_QTY\",\"data\":" + scanResult + "}");
                WaitFor(() => Application.OpenForms.OfType<ScanNewBinEdit>().Any(f => f.Visible && !earlier.Contains(f)), "the bin dialog");
                var dialog = Ui(() => Application.OpenForms.OfType<ScanNewBinEdit>().First(f => f.Visible && !earlier.Contains(f)));
                // CloseDialog closes without binding; NEW BIN waits for the bind reply.
                Ui(() => { if (newBin) Click(Find<SimpleButton>(dialog).First(b => b.Name == "simpleButton1")); else dialog.CloseDialog(); });
                WaitFor(() => !dialog.Visible, "the bin dialog closed");
                return Ui(() => (ScanBinData)dialog.Tag);
            }

            // The completed order is the current one: an End message whose bin is removed and
            // whose status is COMPLETE.
            var end = Dialog("{\"ResultCode\":18,\"PodId\":11,\"CompleteOrder\":\"" + requestNo + "\",\"CompleteBin\":3}", newBin: true);
            Assert.Equal(("End", requestNo, 3, "COMPLETE"), (end.BinMessageType, end.OrderNo, end.RemoveBin, end.OrderStatus));

            // Another order completed: the current order goes into its own bin and the completed
            // order's bin 4 is removed.
            var process = Dialog("{\"ResultCode\":18,\"PodId\":11,\"CompleteOrder\":\"SO-1-2-3\",\"CompleteBin\":4}");
            Assert.Equal(("Process", requestNo, bin, 4), (process.BinMessageType, process.OrderNo, process.NewBin, process.RemoveBin));

            // AllComplete: the first bin for the current order, which has no bin yet.
            var first = Dialog("{\"ResultCode\":18,\"PodId\":11,\"AllComplete\":1}");
            Assert.Equal(("First", requestNo, bin, "NO_BIN"), (first.BinMessageType, first.OrderNo, first.NewBin, first.OrderStatus));
        }
    }
}
