namespace StationView.Receive
{
    partial class ReplenishmentPalletQueryOerder
    {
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            enterMemo1 = new Base.EnterMemo();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl3);
            layoutControl1.Controls.Add(labelControl2);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(enterMemo1);
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1006, 735, 812, 500);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1359, 837);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 30F);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.Location = new System.Drawing.Point(279, 192);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(1068, 60);
            labelControl3.StyleController = layoutControl1;
            labelControl3.TabIndex = 8;
            labelControl3.Text = "labelControl3";
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 50F);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            labelControl2.Location = new System.Drawing.Point(279, 50);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(480, 100);
            labelControl2.StyleController = layoutControl1;
            labelControl2.TabIndex = 7;
            labelControl2.Text = "labelControl2";
            labelControl2.MouseClick += labelControl2_MouseClick;
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 50F);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.Location = new System.Drawing.Point(279, 322);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(1068, 100);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 5;
            labelControl1.Text = "labelControl1";
            // 
            // enterMemo1
            // 
            enterMemo1.Appearance.Font = new System.Drawing.Font("Tahoma", 40F);
            enterMemo1.Appearance.Options.UseFont = true;
            enterMemo1.EditFontSize = 30;
            enterMemo1.EditText = "";
            enterMemo1.Location = new System.Drawing.Point(279, 465);
            enterMemo1.Margin = new System.Windows.Forms.Padding(14, 18, 14, 18);
            enterMemo1.Name = "enterMemo1";
            enterMemo1.Size = new System.Drawing.Size(800, 87);
            enterMemo1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.BackColor = System.Drawing.Color.BurlyWood;
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            simpleButton1.Appearance.Options.UseBackColor = true;
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Location = new System.Drawing.Point(815, 647);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(264, 87);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 6;
            simpleButton1.Text = "simpleButton1";
            simpleButton1.MouseClick += simpleButton1_MouseClick;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10D } });
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Percent } });
            Root.Size = new System.Drawing.Size(1359, 837);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = enterMemo1;
            layoutControlItem1.Location = new System.Drawing.Point(267, 453);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem1.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem1.Size = new System.Drawing.Size(804, 91);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = labelControl1;
            layoutControlItem2.Location = new System.Drawing.Point(267, 271);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 8;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem2.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem2.Size = new System.Drawing.Size(1072, 182);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton1;
            layoutControlItem3.Location = new System.Drawing.Point(803, 635);
            layoutControlItem3.MinSize = new System.Drawing.Size(102, 31);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 6;
            layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 7;
            layoutControlItem3.Size = new System.Drawing.Size(268, 91);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem4.Control = labelControl2;
            layoutControlItem4.Location = new System.Drawing.Point(267, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem4.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem4.Size = new System.Drawing.Size(804, 180);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = labelControl3;
            layoutControlItem5.Location = new System.Drawing.Point(267, 180);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem5.OptionsTableLayoutItem.ColumnSpan = 8;
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem5.Size = new System.Drawing.Size(1072, 91);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // ReplenishmentPalletQueryOerder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ReplenishmentPalletQueryOerder";
            Size = new System.Drawing.Size(1359, 837);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Base.EnterMemo enterMemo1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
