namespace PrineNo
{
  partial class ProjectControl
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
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      this.btnGet = new DevExpress.XtraEditors.SimpleButton();
      this.clbSelectType = new DevExpress.XtraEditors.CheckedListBoxControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.gcProjectList = new DevExpress.XtraGrid.GridControl();
      this.gvProjectList = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.btnLogout = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.clbSelectType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcProjectList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvProjectList)).BeginInit();
      this.SuspendLayout();
      // 
      // btnGet
      // 
      this.btnGet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.btnGet.Appearance.Options.UseFont = true;
      this.btnGet.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnGet.ImageOptions.ImageIndex = 0;
      this.btnGet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnGet.ImageOptions.ImageToTextIndent = 0;
      this.btnGet.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.next;
      this.btnGet.Location = new System.Drawing.Point(233, 334);
      this.btnGet.Name = "btnGet";
      this.btnGet.Size = new System.Drawing.Size(212, 52);
      this.btnGet.TabIndex = 4;
      this.btnGet.Text = " 레이어에 추가";
      this.btnGet.ToolTip = "1회차 방문한 정보를 가져오기";
      this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
      // 
      // clbSelectType
      // 
      this.clbSelectType.CheckOnClick = true;
      this.clbSelectType.ColumnWidth = 105;
      this.clbSelectType.Cursor = System.Windows.Forms.Cursors.Default;
      this.clbSelectType.Dock = System.Windows.Forms.DockStyle.Top;
      this.clbSelectType.Location = new System.Drawing.Point(20, 273);
      this.clbSelectType.MultiColumn = true;
      this.clbSelectType.Name = "clbSelectType";
      this.clbSelectType.Size = new System.Drawing.Size(641, 44);
      this.clbSelectType.TabIndex = 3;
      // 
      // labelControl8
      // 
      this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.labelControl8.Appearance.Options.UseFont = true;
      this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelControl8.Location = new System.Drawing.Point(20, 248);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
      this.labelControl8.Size = new System.Drawing.Size(53, 25);
      this.labelControl8.TabIndex = 2;
      this.labelControl8.Text = "조사분야";
      // 
      // gcProjectList
      // 
      this.gcProjectList.Dock = System.Windows.Forms.DockStyle.Top;
      this.gcProjectList.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      gridLevelNode1.RelationName = "Level1";
      this.gcProjectList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gcProjectList.Location = new System.Drawing.Point(20, 25);
      this.gcProjectList.MainView = this.gvProjectList;
      this.gcProjectList.Name = "gcProjectList";
      this.gcProjectList.Size = new System.Drawing.Size(641, 223);
      this.gcProjectList.TabIndex = 1;
      this.gcProjectList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProjectList});
      // 
      // gvProjectList
      // 
      this.gvProjectList.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.gvProjectList.Appearance.ColumnFilterButton.Options.UseFont = true;
      this.gvProjectList.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.gvProjectList.Appearance.HeaderPanel.Options.UseFont = true;
      this.gvProjectList.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.gvProjectList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gvProjectList.Appearance.Row.Options.UseFont = true;
      this.gvProjectList.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.gvProjectList.Appearance.ViewCaption.Options.UseFont = true;
      this.gvProjectList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.gvProjectList.ColumnPanelRowHeight = 24;
      this.gvProjectList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvProjectList.GridControl = this.gcProjectList;
      this.gvProjectList.Name = "gvProjectList";
      this.gvProjectList.OptionsBehavior.Editable = false;
      this.gvProjectList.OptionsBehavior.ReadOnly = true;
      this.gvProjectList.OptionsCustomization.AllowColumnMoving = false;
      this.gvProjectList.OptionsCustomization.AllowFilter = false;
      this.gvProjectList.OptionsCustomization.AllowSort = false;
      this.gvProjectList.OptionsLayout.Columns.AddNewColumns = false;
      this.gvProjectList.OptionsLayout.Columns.RemoveOldColumns = false;
      this.gvProjectList.OptionsView.ShowGroupPanel = false;
      this.gvProjectList.RowHeight = 22;
      this.gvProjectList.ViewCaptionHeight = 24;
      this.gvProjectList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvProjectList_RowClick);
      this.gvProjectList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvProjectList_RowCellClick);
      this.gvProjectList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvProjectList_KeyUp);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelControl1.Location = new System.Drawing.Point(20, 0);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
      this.labelControl1.Size = new System.Drawing.Size(149, 25);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "검색 가능한 프로젝트 목록";
      // 
      // btnLogout
      // 
      this.btnLogout.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.btnLogout.Appearance.Options.UseFont = true;
      this.btnLogout.ImageOptions.ImageIndex = 0;
      this.btnLogout.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnLogout.ImageOptions.ImageToTextIndent = 3;
      this.btnLogout.ImageOptions.SvgImage = global::PrineNo.Properties.Resources.close;
      this.btnLogout.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.btnLogout.Location = new System.Drawing.Point(555, 334);
      this.btnLogout.Name = "btnLogout";
      this.btnLogout.Size = new System.Drawing.Size(106, 52);
      this.btnLogout.TabIndex = 5;
      this.btnLogout.Text = "로그아웃";
      this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
      // 
      // ProjectControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.btnLogout);
      this.Controls.Add(this.btnGet);
      this.Controls.Add(this.clbSelectType);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.gcProjectList);
      this.Controls.Add(this.labelControl1);
      this.Name = "ProjectControl";
      this.Padding = new System.Windows.Forms.Padding(20, 0, 20, 20);
      this.Size = new System.Drawing.Size(681, 436);
      this.Load += new System.EventHandler(this.ProjectControl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.clbSelectType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcProjectList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvProjectList)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraEditors.SimpleButton btnGet;
    private DevExpress.XtraEditors.CheckedListBoxControl clbSelectType;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraGrid.GridControl gcProjectList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvProjectList;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton btnLogout;
  }
}
