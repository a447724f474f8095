namespace Transmate
{
	partial class XtraAddFile
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraAddFile));
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导入文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.重新导入文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导入文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.从列表删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(XtraWaitingForm), true, true);
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
			this.panelControl7.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl6
			// 
			this.panelControl6.Controls.Add(this.panelControl2);
			this.panelControl6.Controls.Add(this.panelControl1);
			this.panelControl6.Controls.Add(this.panelControl7);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl6.Location = new System.Drawing.Point(0, 0);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(922, 469);
			this.panelControl6.TabIndex = 3;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.gridControl2);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(2, 51);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(918, 363);
			this.panelControl2.TabIndex = 7;
			// 
			// gridControl2
			// 
			this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(2, 2);
			this.gridControl2.MainView = this.gridView2;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(914, 359);
			this.gridControl2.TabIndex = 1;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView2,
			this.gridView5});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.导入文件ToolStripMenuItem,
			this.重新导入文件ToolStripMenuItem,
			this.导入文件夹ToolStripMenuItem,
			this.从列表删除ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
			// 
			// 导入文件ToolStripMenuItem
			// 
			this.导入文件ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导入文件ToolStripMenuItem.Image")));
			this.导入文件ToolStripMenuItem.Name = "导入文件ToolStripMenuItem";
			this.导入文件ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.导入文件ToolStripMenuItem.Text = "导入文件";
			this.导入文件ToolStripMenuItem.Click += new System.EventHandler(this.simpleButton14_Click);
			// 
			// 重新导入文件ToolStripMenuItem
			// 
			this.重新导入文件ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重新导入文件ToolStripMenuItem.Image")));
			this.重新导入文件ToolStripMenuItem.Name = "重新导入文件ToolStripMenuItem";
			this.重新导入文件ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.重新导入文件ToolStripMenuItem.Text = "重新导入文件";
			this.重新导入文件ToolStripMenuItem.Click += new System.EventHandler(this.simpleButton13_Click);
			// 
			// 导入文件夹ToolStripMenuItem
			// 
			this.导入文件夹ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导入文件夹ToolStripMenuItem.Image")));
			this.导入文件夹ToolStripMenuItem.Name = "导入文件夹ToolStripMenuItem";
			this.导入文件夹ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.导入文件夹ToolStripMenuItem.Text = "导入文件夹";
			this.导入文件夹ToolStripMenuItem.Click += new System.EventHandler(this.simpleButton11_Click);
			// 
			// 从列表删除ToolStripMenuItem
			// 
			this.从列表删除ToolStripMenuItem.Image = global::Transmate.Properties.Resources.删除;
			this.从列表删除ToolStripMenuItem.Name = "从列表删除ToolStripMenuItem";
			this.从列表删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.从列表删除ToolStripMenuItem.Text = "从列表删除";
			this.从列表删除ToolStripMenuItem.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// gridView2
			// 
			this.gridView2.ActiveFilterEnabled = false;
			this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn4,
			this.gridColumn5});
			this.gridView2.GridControl = this.gridControl2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsBehavior.ReadOnly = true;
			this.gridView2.OptionsCustomization.AllowColumnMoving = false;
			this.gridView2.OptionsCustomization.AllowFilter = false;
			this.gridView2.OptionsCustomization.AllowGroup = false;
			this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView2.OptionsCustomization.AllowSort = false;
			this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridView2.OptionsFilter.AllowFilterEditor = false;
			this.gridView2.OptionsMenu.EnableColumnMenu = false;
			this.gridView2.OptionsMenu.EnableFooterMenu = false;
			this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView2.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridView2.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridView2.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridView2.OptionsMenu.ShowSplitItem = false;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
			this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView2_CustomDrawRowIndicator_1);
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.Caption = "文件名称";
			this.gridColumn4.FieldName = "FileName";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 0;
			// 
			// gridColumn5
			// 
			this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn5.Caption = "文件路径";
			this.gridColumn5.FieldName = "FilePath";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 1;
			// 
			// gridView5
			// 
			this.gridView5.GridControl = this.gridControl2;
			this.gridView5.Name = "gridView5";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.simpleButton5);
			this.panelControl1.Controls.Add(this.simpleButton4);
			this.panelControl1.Controls.Add(this.simpleButton3);
			this.panelControl1.Controls.Add(this.simpleButton2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(2, 414);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(918, 53);
			this.panelControl1.TabIndex = 3;
			// 
			// simpleButton5
			// 
			this.simpleButton5.Location = new System.Drawing.Point(509, 20);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Size = new System.Drawing.Size(75, 23);
			this.simpleButton5.TabIndex = 3;
			this.simpleButton5.Text = "上一步";
			this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(599, 20);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(75, 23);
			this.simpleButton4.TabIndex = 2;
			this.simpleButton4.Text = "下一步";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(784, 20);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(75, 23);
			this.simpleButton3.TabIndex = 1;
			this.simpleButton3.Text = "取消";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(691, 20);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 0;
			this.simpleButton2.Text = "完成";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// panelControl7
			// 
			this.panelControl7.Controls.Add(this.simpleButton11);
			this.panelControl7.Controls.Add(this.simpleButton14);
			this.panelControl7.Controls.Add(this.simpleButton1);
			this.panelControl7.Controls.Add(this.simpleButton13);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl7.Location = new System.Drawing.Point(2, 2);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(918, 49);
			this.panelControl7.TabIndex = 1;
			// 
			// simpleButton11
			// 
			this.simpleButton11.Location = new System.Drawing.Point(202, 10);
			this.simpleButton11.Name = "simpleButton11";
			this.simpleButton11.Size = new System.Drawing.Size(71, 23);
			this.simpleButton11.TabIndex = 4;
			this.simpleButton11.Text = "导入文件夹";
			this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
			// 
			// simpleButton14
			// 
			this.simpleButton14.Location = new System.Drawing.Point(10, 10);
			this.simpleButton14.Name = "simpleButton14";
			this.simpleButton14.Size = new System.Drawing.Size(63, 23);
			this.simpleButton14.TabIndex = 1;
			this.simpleButton14.Text = "导入文件";
			this.simpleButton14.Click += new System.EventHandler(this.simpleButton14_Click);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(299, 10);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(69, 23);
			this.simpleButton1.TabIndex = 6;
			this.simpleButton1.Text = "从列表删除";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton13
			// 
			this.simpleButton13.Location = new System.Drawing.Point(96, 10);
			this.simpleButton13.Name = "simpleButton13";
			this.simpleButton13.Size = new System.Drawing.Size(83, 23);
			this.simpleButton13.TabIndex = 2;
			this.simpleButton13.Text = "重新导入文件";
			this.simpleButton13.Click += new System.EventHandler(this.simpleButton13_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// XtraAddFile
			// 
			this.AcceptButton = this.simpleButton2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(922, 469);
			this.Controls.Add(this.panelControl6);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "XtraAddFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "文件管理";
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
			this.panelControl7.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraEditors.SimpleButton simpleButton14;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton13;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 导入文件ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 重新导入文件ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 导入文件夹ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 从列表删除ToolStripMenuItem;
		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
	}
}
