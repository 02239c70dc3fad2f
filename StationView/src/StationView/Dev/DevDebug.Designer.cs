using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StationView.Dev
{
    partial class DevDebug
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private MemoEdit memoEdit1;
        private LayoutControlItem layoutControlItem5;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem1;
        private PadLayoutControl padLayoutControl1;
        private MemoEdit memoEdit2;
        private LayoutControlItem layoutControlItem8;
        private CalcEdit calcEdit1;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem7;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            calcEdit1 = new CalcEdit();
            panelControl1 = new PanelControl();
            padLayoutControl1 = new PadLayoutControl();
            memoEdit1 = new MemoEdit();
            textEdit1 = new TextEdit();
            textEdit2 = new TextEdit();
            simpleButton1 = new SimpleButton();
            memoEdit2 = new MemoEdit();
            Root = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            simpleButton2 = new SimpleButton();
            layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)calcEdit1.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)memoEdit2.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(calcEdit1);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(memoEdit1);
            layoutControl1.Controls.Add(textEdit1);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(memoEdit2);
            layoutControl1.Controls.Add(simpleButton2);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1506, 495, 812, 500);
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(994, 693);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // calcEdit1
            // 
            calcEdit1.Location = new Point(636, 348);
            calcEdit1.Margin = new Padding(3, 4, 3, 4);
            calcEdit1.Name = "calcEdit1";
            calcEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEdit1.Size = new Size(149, 24);
            calcEdit1.StyleController = layoutControl1;
            calcEdit1.TabIndex = 13;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(padLayoutControl1);
            panelControl1.Location = new Point(110, 80);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(287, 396);
            panelControl1.TabIndex = 9;
            // 
            // padLayoutControl1
            // 
            padLayoutControl1.Dock = DockStyle.Fill;
            padLayoutControl1.Location = new Point(2, 2);
            padLayoutControl1.Name = "padLayoutControl1";
            padLayoutControl1.Size = new Size(283, 392);
            padLayoutControl1.TabIndex = 0;
            // 
            // memoEdit1
            // 
            memoEdit1.Location = new Point(636, 415);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new Size(246, 195);
            memoEdit1.StyleController = layoutControl1;
            memoEdit1.TabIndex = 8;
            // 
            // textEdit1
            // 
            textEdit1.Location = new Point(636, 147);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new Size(52, 24);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 5;
            // 
            // textEdit2
            // 
            textEdit2.Location = new Point(498, 214);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new Size(190, 24);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 6;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(498, 281);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(190, 27);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 7;
            simpleButton1.Text = "simpleButton1";
            simpleButton1.MouseClick += simpleButton1_MouseClick;
            // 
            // memoEdit2
            // 
            memoEdit2.Location = new Point(110, 549);
            memoEdit2.Name = "memoEdit2";
            memoEdit2.Size = new Size(287, 61);
            memoEdit2.StyleController = layoutControl1;
            memoEdit2.TabIndex = 12;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem1, layoutControlItem8, layoutControlItem6, layoutControlItem7 });
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            ColumnDefinition columnDefinition2 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition3 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition4 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition5 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition6 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition7 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition8 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition9 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition10 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            ColumnDefinition columnDefinition11 = new ColumnDefinition
            {
                SizeType = SizeType.Percent,
                Width = 10D
            };
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition2, columnDefinition3, columnDefinition4, columnDefinition5, columnDefinition6, columnDefinition7, columnDefinition8, columnDefinition9, columnDefinition10, columnDefinition11 });
            RowDefinition rowDefinition2 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition3 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition4 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition5 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition6 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition7 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition8 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition9 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition10 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            RowDefinition rowDefinition11 = new RowDefinition
            {
                Height = 10D,
                SizeType = SizeType.Percent
            };
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition2, rowDefinition3, rowDefinition4, rowDefinition5, rowDefinition6, rowDefinition7, rowDefinition8, rowDefinition9, rowDefinition10, rowDefinition11 });
            Root.Size = new Size(994, 693);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit1;
            layoutControlItem2.Location = new Point(485, 131);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem2.Size = new Size(194, 67);
            layoutControlItem2.TextSize = new Size(124, 18);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit2;
            layoutControlItem3.Location = new Point(485, 198);
            layoutControlItem3.MinSize = new Size(66, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem3.Size = new Size(194, 67);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButton1;
            layoutControlItem4.Location = new Point(485, 265);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem4.Size = new Size(194, 67);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = memoEdit1;
            layoutControlItem5.Location = new Point(485, 399);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem5.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem5.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem5.Size = new Size(388, 201);
            layoutControlItem5.TextSize = new Size(124, 18);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelControl1;
            layoutControlItem1.Location = new Point(97, 64);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem1.OptionsTableLayoutItem.RowSpan = 6;
            layoutControlItem1.Size = new Size(291, 402);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = memoEdit2;
            layoutControlItem8.Location = new Point(97, 533);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem8.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem8.OptionsTableLayoutItem.RowIndex = 8;
            layoutControlItem8.Size = new Size(291, 67);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = calcEdit1;
            layoutControlItem6.Location = new Point(485, 332);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem6.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem6.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem6.Size = new Size(291, 67);
            layoutControlItem6.TextSize = new Size(124, 18);
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(498, 616);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(287, 61);
            simpleButton2.StyleController = layoutControl1;
            simpleButton2.TabIndex = 14;
            simpleButton2.Text = "simpleButton2";
            simpleButton2.MouseClick += simpleButton2_MouseClick;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = simpleButton2;
            layoutControlItem7.Location = new Point(485, 600);
            layoutControlItem7.MinSize = new Size(102, 33);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem7.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem7.OptionsTableLayoutItem.RowIndex = 9;
            layoutControlItem7.Size = new Size(291, 67);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // DevDebug
            // 
            AutoScaleDimensions = new SizeF(8F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "DevDebug";
            Size = new Size(994, 693);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)calcEdit1.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)memoEdit1.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)memoEdit2.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
