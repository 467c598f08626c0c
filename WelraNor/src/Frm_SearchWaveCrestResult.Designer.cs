namespace WelraNor
{
    partial class Frm_SearchWaveCrestResult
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SearchWaveCrestResult));
            this.gdctrl_SearchCrest = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出HtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出WordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandGdvw_SearchCrest = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gdctrl_SearchCrest)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bandGdvw_SearchCrest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gdctrl_SearchCrest
            // 
            this.gdctrl_SearchCrest.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.gdctrl_SearchCrest, "gdctrl_SearchCrest");
            this.gdctrl_SearchCrest.MainView = this.bandGdvw_SearchCrest;
            this.gdctrl_SearchCrest.Name = "gdctrl_SearchCrest";
            this.gdctrl_SearchCrest.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdctrl_SearchCrest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandGdvw_SearchCrest});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.导出HtmlToolStripMenuItem,
            this.导出PDFToolStripMenuItem,
            this.导出WordToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            resources.ApplyResources(this.导出ExcelToolStripMenuItem, "导出ExcelToolStripMenuItem");
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // 导出HtmlToolStripMenuItem
            // 
            this.导出HtmlToolStripMenuItem.Name = "导出HtmlToolStripMenuItem";
            resources.ApplyResources(this.导出HtmlToolStripMenuItem, "导出HtmlToolStripMenuItem");
            this.导出HtmlToolStripMenuItem.Click += new System.EventHandler(this.HtmlToolStripMenuItem_Click);
            // 
            // 导出PDFToolStripMenuItem
            // 
            this.导出PDFToolStripMenuItem.Name = "导出PDFToolStripMenuItem";
            resources.ApplyResources(this.导出PDFToolStripMenuItem, "导出PDFToolStripMenuItem");
            this.导出PDFToolStripMenuItem.Click += new System.EventHandler(this.PDFToolStripMenuItem_Click);
            // 
            // 导出WordToolStripMenuItem
            // 
            this.导出WordToolStripMenuItem.Name = "导出WordToolStripMenuItem";
            resources.ApplyResources(this.导出WordToolStripMenuItem, "导出WordToolStripMenuItem");
            this.导出WordToolStripMenuItem.Click += new System.EventHandler(this.CsvToolStripMenuItem_Click);
            // 
            // bandGdvw_SearchCrest
            // 
            this.bandGdvw_SearchCrest.GridControl = this.gdctrl_SearchCrest;
            this.bandGdvw_SearchCrest.Name = "bandGdvw_SearchCrest";
            this.bandGdvw_SearchCrest.OptionsView.ShowGroupPanel = false;
            this.bandGdvw_SearchCrest.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandGdvw_SearchCrest_CellValueChanged);
            this.bandGdvw_SearchCrest.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandGdvw_SearchCrest_CellValueChanging);
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // Frm_SearchWaveCrestResult
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gdctrl_SearchCrest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Frm_SearchWaveCrestResult";
            this.Load += new System.EventHandler(this.Frm_SearchWaveCrestResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdctrl_SearchCrest)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bandGdvw_SearchCrest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gdctrl_SearchCrest;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandGdvw_SearchCrest;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出HtmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出PDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出WordToolStripMenuItem;
    }
}
