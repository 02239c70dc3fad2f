using DevExpress.XtraEditors;
using StationUtility.DataPack.Operation;
using StationUtility.DataPack.Rack;
using StationView;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace StationUI.Tests
{
    /// <summary>
    /// PadLayoutControl's face built from a rack's location boxes.
    /// </summary>
    public class ViewRulesTests
    {
        private static LocationBoxesResult Box(int layer, int layerHeight, int rowIndex, int rowWidth, string barcode) =>
            new LocationBoxesResult { Layer = layer, LayerHeight = layerHeight, RowIndex = rowIndex, RowWidth = rowWidth, LocationBarCode = barcode, CustomBarCode = "C-" + barcode };

        [Fact]
        public void UpdatePodLayoutSizesRowsByLayerHeightAndBoxesByRowWidthInPercent()
        {
            TestHost.Start();
            var (boxes, oldRowsDisposed) = TestHost.Ui(() =>
            {
                using var control = new PadLayoutControl { Size = new Size(400, 200) };
                // Layer heights 300 + 100 + 100 = 500; layer 3 has no RowIndex 1, so it gets no row; A2's second box is dropped.
                control.UpdatePodLayout(new List<LocationBoxesResult>
                {
                    Box(1, 300, 1, 40, "A1"), Box(1, 300, 2, 80, "A2"), Box(1, 300, 2, 10, "A2-again"),
                    Box(2, 100, 1, 50, "B1"), Box(3, 100, 2, 50, "C2"),
                });
                var shown = TestHost.Find<SimpleButton>(control).Select(b =>
                {
                    var item = (PodLocationItem)b.Tag;
                    return $"{item.Barcode} {item.CustomBarcode} L{item.Layer} R{item.RowIndex} W{item.Width} row {b.Parent.Top}+{b.Parent.Height} box {b.Left}+{b.Width}";
                }).ToList();
                // A new size rebuilds the face; the old rows and buttons are disposed with it.
                var old = control.Controls.Cast<Control>().Concat(TestHost.Find<SimpleButton>(control)).ToList();
                control.Height = 300;
                return (shown, old.All(c => c.IsDisposed));
            });
            // Rows and boxes dock from the last added: layer 2 (40 = 200 * 20%) on top of layer 1 (120 = 200 * 60%);
            // A1 (33% of 400) right of A2 (66%) inside the row panel's padding of 2.
            Assert.Equal(new[]
            {
                "A1 C-A1 L1 R1 W33 row 40+120 box 266+132",
                "A2 C-A2 L1 R2 W66 row 40+120 box 2+264",
                "B1 C-B1 L2 R1 W100 row 0+40 box 2+400",
            }, boxes);
            Assert.True(oldRowsDisposed);
        }
    }
}
