namespace BEArmyLists
{
    partial class BEUnitsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BEUnitsForm));
            this.AvailPanel = new System.Windows.Forms.Panel();
            this.AvailTable = new System.Windows.Forms.TableLayoutPanel();
            this.ufConMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ufDeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.ufAddToList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrUnitForm = new System.Windows.Forms.MenuStrip();
            this.mnyStrFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAUnitListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTheUnitListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearThisUnitListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AvailPanel.SuspendLayout();
            this.ufConMenuStrip.SuspendLayout();
            this.mnuStrUnitForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // AvailPanel
            // 
            this.AvailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AvailPanel.AutoScroll = true;
            this.AvailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AvailPanel.Controls.Add(this.AvailTable);
            this.AvailPanel.Location = new System.Drawing.Point(0, 31);
            this.AvailPanel.Name = "AvailPanel";
            this.AvailPanel.Size = new System.Drawing.Size(1269, 308);
            this.AvailPanel.TabIndex = 7;
            // 
            // AvailTable
            // 
            this.AvailTable.AllowDrop = true;
            this.AvailTable.AutoScroll = true;
            this.AvailTable.AutoSize = true;
            this.AvailTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AvailTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.AvailTable.ColumnCount = 1;
            this.AvailTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AvailTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailTable.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailTable.Location = new System.Drawing.Point(0, 0);
            this.AvailTable.Name = "AvailTable";
            this.AvailTable.RowCount = 1;
            this.AvailTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AvailTable.Size = new System.Drawing.Size(1267, 306);
            this.AvailTable.TabIndex = 3;
            // 
            // ufConMenuStrip
            // 
            this.ufConMenuStrip.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ufConMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ufDeleteLine,
            this.ufAddToList});
            this.ufConMenuStrip.Name = "ufConMenuStrip";
            this.ufConMenuStrip.Size = new System.Drawing.Size(217, 56);
            // 
            // ufDeleteLine
            // 
            this.ufDeleteLine.Name = "ufDeleteLine";
            this.ufDeleteLine.Size = new System.Drawing.Size(216, 26);
            this.ufDeleteLine.Text = "&Delete line ";
            this.ufDeleteLine.Click += new System.EventHandler(this.ufDeleteLine_Click);
            // 
            // ufAddToList
            // 
            this.ufAddToList.Name = "ufAddToList";
            this.ufAddToList.Size = new System.Drawing.Size(216, 26);
            this.ufAddToList.Text = "&Add to the army list";
            this.ufAddToList.Click += new System.EventHandler(this.ufAddToList_Click);
            // 
            // mnuStrUnitForm
            // 
            this.mnuStrUnitForm.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.mnuStrUnitForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnyStrFiles});
            this.mnuStrUnitForm.Location = new System.Drawing.Point(0, 0);
            this.mnuStrUnitForm.Name = "mnuStrUnitForm";
            this.mnuStrUnitForm.Size = new System.Drawing.Size(1271, 29);
            this.mnuStrUnitForm.TabIndex = 9;
            this.mnuStrUnitForm.Text = "menuStrip1";
            // 
            // mnyStrFiles
            // 
            this.mnyStrFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadAUnitListToolStripMenuItem,
            this.saveTheUnitListToolStripMenuItem,
            this.clearThisUnitListToolStripMenuItem});
            this.mnyStrFiles.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.mnyStrFiles.Name = "mnyStrFiles";
            this.mnyStrFiles.Size = new System.Drawing.Size(46, 25);
            this.mnyStrFiles.Text = "&File";
            // 
            // loadAUnitListToolStripMenuItem
            // 
            this.loadAUnitListToolStripMenuItem.Name = "loadAUnitListToolStripMenuItem";
            this.loadAUnitListToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.loadAUnitListToolStripMenuItem.Text = "&Load a unit list";
            this.loadAUnitListToolStripMenuItem.Click += new System.EventHandler(this.loadAUnitListToolStripMenuItem_Click);
            // 
            // saveTheUnitListToolStripMenuItem
            // 
            this.saveTheUnitListToolStripMenuItem.Name = "saveTheUnitListToolStripMenuItem";
            this.saveTheUnitListToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.saveTheUnitListToolStripMenuItem.Text = "&Save this unit list";
            this.saveTheUnitListToolStripMenuItem.Click += new System.EventHandler(this.saveTheUnitListToolStripMenuItem_Click);
            // 
            // clearThisUnitListToolStripMenuItem
            // 
            this.clearThisUnitListToolStripMenuItem.Name = "clearThisUnitListToolStripMenuItem";
            this.clearThisUnitListToolStripMenuItem.Size = new System.Drawing.Size(200, 26);
            this.clearThisUnitListToolStripMenuItem.Text = "Cl&ear this unit list";
            this.clearThisUnitListToolStripMenuItem.Click += new System.EventHandler(this.clearThisUnitListToolStripMenuItem_Click);
            // 
            // BEUnitsForm
            // 
            this.ClientSize = new System.Drawing.Size(1271, 343);
            this.Controls.Add(this.mnuStrUnitForm);
            this.Controls.Add(this.AvailPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1287, 5000);
            this.MinimumSize = new System.Drawing.Size(1287, 382);
            this.Name = "BEUnitsForm";
            this.Text = "Units Available ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BEUnitsForm_FormClosing);
            this.Shown += new System.EventHandler(this.BEUnitsForm_Shown);
            this.AvailPanel.ResumeLayout(false);
            this.AvailPanel.PerformLayout();
            this.ufConMenuStrip.ResumeLayout(false);
            this.mnuStrUnitForm.ResumeLayout(false);
            this.mnuStrUnitForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel AvailPanel;
        private System.Windows.Forms.ContextMenuStrip ufConMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ufDeleteLine;
        private System.Windows.Forms.ToolStripMenuItem ufAddToList;
        private System.Windows.Forms.MenuStrip mnuStrUnitForm;
        private System.Windows.Forms.ToolStripMenuItem mnyStrFiles;
        private System.Windows.Forms.ToolStripMenuItem loadAUnitListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTheUnitListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearThisUnitListToolStripMenuItem;
    }
}
