/*
 * Draws one face of a pod as a grid of buttons. Each row of a PodLayout becomes a panel docked to
 * the top, and each location in the row becomes a button docked left. Both are sized as integer
 * percentages of the control's current height and width. The layout comes either directly from a
 * PodLayout or from rack location results, which are grouped by layer and row index and turned
 * into percentages first. Buttons are kept in a map keyed by location barcode, so callers can
 * recolor one box, all boxes or boxes by layer color. Every button click is forwarded through one
 * event, and any resize rebuilds the whole face.
 */
using DevExpress.XtraEditors;
using StationResources;
using StationSession;
using StationUtility.DataPack.System;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace StationView
{
    /// <summary>
    /// 版面布局控件，根据PodLayout配置文件，自动生成货架版面，并显示
    /// </summary>
    public class PadLayoutControl : XtraUserControl
    {
        /// <summary>
        /// Last layout passed in; it stays null until UpdatePodLayout is called, and while it is
        /// null a rebuild does nothing.
        /// </summary>
        private StationUtility.DataPack.Operation.PodLayout podLayout;
        /// <summary>
        /// Maps each shown location's barcode to its button; it is cleared and refilled on every
        /// rebuild, so lookups only find buttons on the current face.
        /// </summary>
        private Dictionary<string, SimpleButton> tempSimpleButton = new Dictionary<string, SimpleButton>();
        private IContainer components = null;
        
        public PadLayoutControl()
        {
            InitializeComponent();
        }

        //设置PodLayout，该数据结构为具体小车的具体面的配置文件结构
        public void UpdatePodLayout(StationUtility.DataPack.Operation.PodLayout podLayout)
        {
            this.podLayout = podLayout;
            // The stored layout is reused by every later resize, so it must stay the latest face.
            InitializeLayout();
        }

        //设置指定条码的颜色
        public void SetBoxColor(string barCode, Color color)
        {
            // An unknown barcode yields null, and the call is then ignored.
            SimpleButton simpleButton = tempSimpleButton.GetValueOrDefault(barCode);
            if (simpleButton != null)
            {
                simpleButton.Appearance.BackColor = color;
            }
        }

        //修改所有的颜色
        public void SetBoxColor(Color color)
        {
            foreach (var simpleButton in tempSimpleButton.Values)
            {
                simpleButton.Appearance.BackColor = color;
            }
        }

        //跟颜色表一致显示每一Layer的颜色
        public void UpdateLayerColor()
        {
            // Without a color table, every button keeps the color it already has.
            if (GlobalSession.IN.PodLayoutLayersColors == null || GlobalSession.IN.PodLayoutLayersColors.Count == 0) return;
            foreach (var barcodeWithButton in tempSimpleButton)
            {
                PodLayoutLayersColor podLayoutLayersColor = null;
                SimpleButton simpleButton = barcodeWithButton.Value;
                // The Tag holds the PodLocationItem set during the rebuild; a button whose layer
                // has no entry in the table keeps its current color.
                var locationItem = simpleButton.Tag as StationUtility.DataPack.Operation.PodLocationItem;
                if (GlobalSession.IN.PodLayoutLayersColors.TryGetValue(locationItem.Layer, out podLayoutLayersColor))
                {
                    simpleButton.Appearance.BackColor = Color.FromArgb(podLayoutLayersColor.ColorR, podLayoutLayersColor.ColorG, podLayoutLayersColor.ColorB);
                }
            }
        }

        private void PadLayoutControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised for a click on any box; the sender is the clicked SimpleButton, whose Tag carries
        /// its PodLocationItem.
        /// </summary>
        public event MouseEventHandler? PodBoxClickEvent;

        private void InitializeLayout()
        {
            if (podLayout != null)
            {
                // The face is rebuilt from podLayout on every call, so the barcode map holds only
                // the buttons currently shown; the old rows and their buttons are disposed.
                foreach (Control control in Controls.Cast<Control>().ToList()) control.Dispose();
                Controls.Clear();
                tempSimpleButton.Clear();
                // 根据 PodLayout 动态生成布局
                for (int i = 0; i < podLayout.RowItems.Count; i++)
                {
                    var row = podLayout.RowItems[i];
                    var container = new PanelControl();
                    Controls.Add(container);
                    container.Dock = DockStyle.Top;

                    // Row height is a percentage of the control height using integer division,
                    // e.g. height 700 and High 25 give 175 pixels.
                    container.Height = (Height * row.High / 100);

                    for (int j = 0; j < row.PodLocationItems.Count; j++)
                    {
                        var column = row.PodLocationItems[j];
                        var button = new SimpleButton();
                        container.Controls.Add(button);
                        // Width follows the same rule: width 442 and a column Width of 30 give 132
                        // pixels.
                        button.Width = Width * column.Width / 100;
                        button.Dock = DockStyle.Left;

                        button.Tag = column;
                        button.MouseClick += SimpleButton_MouseClick;
                        // In debug mode the barcode is shown as the button text.
                        if (StationService.UISystem.IsDebug()) button.Text = column.Barcode;
                        // Dictionary.Add throws if two locations on the face share a barcode, so
                        // barcodes must be unique within one layout.
                        tempSimpleButton.Add(column.Barcode, button);
                        // The starting color comes from the layer color table, the same lookup
                        // UpdateLayerColor uses.
                        if (GlobalSession.IN.PodLayoutLayersColors != null)
                        {
                            PodLayoutLayersColor podLayoutLayersColor = null;
                            if (GlobalSession.IN.PodLayoutLayersColors.TryGetValue(column.Layer, out podLayoutLayersColor))
                            {
                                button.Appearance.BackColor = Color.FromArgb(podLayoutLayersColor.ColorR, podLayoutLayersColor.ColorG, podLayoutLayersColor.ColorB);
                            }
                        }
                    }
                }
            }
        }

        public void UpdatePodLayout(List<StationUtility.DataPack.Rack.LocationBoxesResult> results)
        {
            var podlayout = new StationUtility.DataPack.Operation.PodLayout();
            podlayout.PodId = "11";
            podlayout.PodName = "TEST POD";
            podlayout.PodSide = "A";
            podlayout.RowItems = new List<StationUtility.DataPack.Operation.PodRowItem>();
            // Layer mapped to row index mapped to the first result seen for that pair; later
            // results with the same layer and row index are dropped.
            Dictionary<int, Dictionary<int, StationUtility.DataPack.Rack.LocationBoxesResult>> LayerWithRowItem = new Dictionary<int, Dictionary<int, StationUtility.DataPack.Rack.LocationBoxesResult>>();
            int sumHeight = 0;
            foreach (var locationBoxesResult in results)
            {
                Dictionary<int,StationUtility.DataPack.Rack.LocationBoxesResult> RowLocationResult;
                if (!LayerWithRowItem.TryGetValue(locationBoxesResult.Layer, out RowLocationResult))
                {
                    RowLocationResult = new Dictionary<int, StationUtility.DataPack.Rack.LocationBoxesResult>();
                    LayerWithRowItem.Add(locationBoxesResult.Layer, RowLocationResult);
                    // Each layer's height is added once, from the first result seen for that
                    // layer, giving the total that row percentages are based on.
                    sumHeight = sumHeight + locationBoxesResult.LayerHeight;
                }
                if(!RowLocationResult.ContainsKey(locationBoxesResult.RowIndex))
                {
                    RowLocationResult.Add(locationBoxesResult.RowIndex, locationBoxesResult);
                }
            }

            foreach (var layerUints in LayerWithRowItem.Values)
            {
                // Only layers with a unit at row index 1 produce a row, and that unit's
                // LayerHeight sets the row's share.
                var selectedLocationUnit = layerUints.GetValueOrDefault(1); //取第一单元，只获取层高
                if (selectedLocationUnit != null)
                {
                    var rowItem = new StationUtility.DataPack.Operation.PodRowItem();
                    rowItem.Layer = selectedLocationUnit.Layer;
                    // Integer percentage of the total, e.g. layer heights 300, 200 and 500 give
                    // 30, 20 and 50.
                    rowItem.High = selectedLocationUnit.LayerHeight * 100 / sumHeight;
                    rowItem.PodLocationItems = new List<StationUtility.DataPack.Operation.PodLocationItem>();
                    podlayout.RowItems.Add(rowItem);
                    // Widths within one layer are turned into percentages the same way, e.g. row
                    // widths 40 and 60 give 40 and 60.
                    int sumWidth = layerUints.Values.Sum(t => t.RowWidth);
                    foreach (var locationBoxesResult in layerUints.Values)
                    {
                        var podLocatinItem = new StationUtility.DataPack.Operation.PodLocationItem();
                        podLocatinItem.CustomBarcode = locationBoxesResult.CustomBarCode;
                        podLocatinItem.RowIndex = locationBoxesResult.RowIndex;
                        podLocatinItem.Layer = selectedLocationUnit.Layer; 
                        podLocatinItem.Width = locationBoxesResult.RowWidth * 100 / sumWidth;
                        podLocatinItem.Barcode = locationBoxesResult.LocationBarCode;
                        rowItem.PodLocationItems.Add(podLocatinItem);
                    }
                }
            }
            // The PodLayout overload stores this layout and draws it.
            this.UpdatePodLayout(podlayout);
        }


        private void SimpleButton_MouseClick(object? sender, MouseEventArgs e)
        {
            // Passes the button sender and mouse arguments on unchanged; with no subscribers the
            // click is ignored.
            if (PodBoxClickEvent != null) PodBoxClickEvent(sender, e);
        }

        private void PadLayoutControl_Resize(object sender, EventArgs e)
        {
            // Rebuilds so the percentage sizes follow the new size; colors set through SetBoxColor
            // are replaced by the layer colors.
            InitializeLayout();
        }

        private void PadLayoutControl_SizeChanged(object sender, EventArgs e)
        {
            // A size change rebuilds the face here as well, with the same effect on colors.
            InitializeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the components container when disposing managed resources, then lets
                // the base class finish.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 442 by 700 size and connects Load, SizeChanged and Resize to their
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PadLayoutControl";
            this.Size = new Size(442, 700);
            this.Load += new EventHandler(this.PadLayoutControl_Load);
            this.SizeChanged += new EventHandler(this.PadLayoutControl_SizeChanged);
            this.Resize += new EventHandler(this.PadLayoutControl_Resize);
            this.ResumeLayout(false);
        }
    }
}
