using System.ComponentModel;

namespace BEArmyLists
{
	partial class BEListForm
	{

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BEListForm));
			this.ListTable = new System.Windows.Forms.TableLayoutPanel();
			this.BEMenuStrip = new System.Windows.Forms.MenuStrip();
			this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemListLoad = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemListSave = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemClearTheList = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemCopyViewToFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemFontSize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
			this.UnitsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addAUnit = new System.Windows.Forms.ToolStripMenuItem();
			this.addACommand = new System.Windows.Forms.ToolStripMenuItem();
			this.addASpacingLine = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HeaderPanel = new System.Windows.Forms.Panel();
			this.btnSpacing = new System.Windows.Forms.Button();
			this.btnAddCommand = new System.Windows.Forms.Button();
			this.btnAddUnit = new System.Windows.Forms.Button();
			this.btnUnits = new System.Windows.Forms.Button();
			this.ListPanel = new System.Windows.Forms.Panel();
			this.PrintPanel = new System.Windows.Forms.Panel();
			this.TitlePanel = new System.Windows.Forms.Panel();
			this.Batterylbl = new System.Windows.Forms.Label();
			this.lblArt = new System.Windows.Forms.Label();
			this.lblUnits = new System.Windows.Forms.Label();
			this.Unitslbl = new System.Windows.Forms.Label();
			this.lblPoints = new System.Windows.Forms.Label();
			this.Pointslbl = new System.Windows.Forms.Label();
			this.lblInit = new System.Windows.Forms.Label();
			this.Initlbl = new System.Windows.Forms.Label();
			this.lblReco = new System.Windows.Forms.Label();
			this.Recolbl = new System.Windows.Forms.Label();
			this.lblRout = new System.Windows.Forms.Label();
			this.Routlbl = new System.Windows.Forms.Label();
			this.ArmyTitleRTB = new System.Windows.Forms.RichTextBox();
			this.PlayerNameRTB = new System.Windows.Forms.RichTextBox();
			this.contMnuStrGrids = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.editLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewDialogBE = new System.Windows.Forms.PrintPreviewDialog();
			this.printDocumentBE = new System.Drawing.Printing.PrintDocument();
			this.titleFontDialog = new System.Windows.Forms.FontDialog();
			this.loadFromCSVFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BEMenuStrip.SuspendLayout();
			this.HeaderPanel.SuspendLayout();
			this.ListPanel.SuspendLayout();
			this.PrintPanel.SuspendLayout();
			this.TitlePanel.SuspendLayout();
			this.contMnuStrGrids.SuspendLayout();
			this.SuspendLayout();
			// 
			// ListTable
			// 
			this.ListTable.AllowDrop = true;
			this.ListTable.AutoScroll = true;
			this.ListTable.AutoSize = true;
			this.ListTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListTable.ColumnCount = 1;
			this.ListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.ListTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListTable.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListTable.Location = new System.Drawing.Point(0, 0);
			this.ListTable.Margin = new System.Windows.Forms.Padding(4);
			this.ListTable.Name = "ListTable";
			this.ListTable.RowCount = 1;
			this.ListTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ListTable.Size = new System.Drawing.Size(1255, 586);
			this.ListTable.TabIndex = 3;
			this.ListTable.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListTable_DragDrop);
			this.ListTable.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListTable_DragEnter);
			// 
			// BEMenuStrip
			// 
			this.BEMenuStrip.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.BEMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.UnitsMenuItem,
            this.AboutMenuItem});
			this.BEMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.BEMenuStrip.Name = "BEMenuStrip";
			this.BEMenuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.BEMenuStrip.Size = new System.Drawing.Size(1271, 29);
			this.BEMenuStrip.TabIndex = 5;
			this.BEMenuStrip.Text = "menuStrip1";
			// 
			// FileMenuItem
			// 
			this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemListLoad,
            this.MenuItemListSave,
            this.MenuItemClearTheList,
            this.toolStripSeparator1,
            this.MenuItemPrint,
            this.MenuItemCopyViewToFile,
            this.toolStripSeparator2,
            this.MenuItemFontSize,
            this.loadFromCSVFileToolStripMenuItem,
            this.toolStripSeparator3,
            this.MenuItemClose});
			this.FileMenuItem.Name = "FileMenuItem";
			this.FileMenuItem.ShortcutKeyDisplayString = "";
			this.FileMenuItem.Size = new System.Drawing.Size(46, 25);
			this.FileMenuItem.Text = "&File";
			// 
			// MenuItemListLoad
			// 
			this.MenuItemListLoad.Name = "MenuItemListLoad";
			this.MenuItemListLoad.ShortcutKeyDisplayString = "";
			this.MenuItemListLoad.Size = new System.Drawing.Size(216, 26);
			this.MenuItemListLoad.Text = "&Load an army list";
			this.MenuItemListLoad.Click += new System.EventHandler(this.MenuItemListLoad_Click);
			// 
			// MenuItemListSave
			// 
			this.MenuItemListSave.Name = "MenuItemListSave";
			this.MenuItemListSave.Size = new System.Drawing.Size(216, 26);
			this.MenuItemListSave.Text = "&Save current list";
			this.MenuItemListSave.Click += new System.EventHandler(this.MenuItemListSave_Click);
			// 
			// MenuItemClearTheList
			// 
			this.MenuItemClearTheList.Name = "MenuItemClearTheList";
			this.MenuItemClearTheList.Size = new System.Drawing.Size(216, 26);
			this.MenuItemClearTheList.Text = "Cl&ear the list";
			this.MenuItemClearTheList.Click += new System.EventHandler(this.MenuItemClearTheList_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
			// 
			// MenuItemPrint
			// 
			this.MenuItemPrint.Name = "MenuItemPrint";
			this.MenuItemPrint.Size = new System.Drawing.Size(216, 26);
			this.MenuItemPrint.Text = "&Print";
			this.MenuItemPrint.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// MenuItemCopyViewToFile
			// 
			this.MenuItemCopyViewToFile.Name = "MenuItemCopyViewToFile";
			this.MenuItemCopyViewToFile.Size = new System.Drawing.Size(216, 26);
			this.MenuItemCopyViewToFile.Text = "Copy &view to file";
			this.MenuItemCopyViewToFile.Click += new System.EventHandler(this.MenuItemCopyViewToFile_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
			// 
			// MenuItemFontSize
			// 
			this.MenuItemFontSize.Name = "MenuItemFontSize";
			this.MenuItemFontSize.Size = new System.Drawing.Size(216, 26);
			this.MenuItemFontSize.Text = "&Adjust title font size";
			this.MenuItemFontSize.Click += new System.EventHandler(this.MenuItemFontSize_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
			// 
			// MenuItemClose
			// 
			this.MenuItemClose.Name = "MenuItemClose";
			this.MenuItemClose.Size = new System.Drawing.Size(216, 26);
			this.MenuItemClose.Text = "&Close";
			this.MenuItemClose.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// UnitsMenuItem
			// 
			this.UnitsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAUnit,
            this.addACommand,
            this.addASpacingLine});
			this.UnitsMenuItem.Name = "UnitsMenuItem";
			this.UnitsMenuItem.Size = new System.Drawing.Size(58, 25);
			this.UnitsMenuItem.Text = "&Units";
			// 
			// addAUnit
			// 
			this.addAUnit.Name = "addAUnit";
			this.addAUnit.Size = new System.Drawing.Size(185, 26);
			this.addAUnit.Text = "Add &Unit";
			this.addAUnit.Click += new System.EventHandler(this.addAUnit_Click);
			// 
			// addACommand
			// 
			this.addACommand.Name = "addACommand";
			this.addACommand.Size = new System.Drawing.Size(185, 26);
			this.addACommand.Text = "Add &Command";
			this.addACommand.Click += new System.EventHandler(this.addACommand_Click);
			// 
			// addASpacingLine
			// 
			this.addASpacingLine.Name = "addASpacingLine";
			this.addASpacingLine.Size = new System.Drawing.Size(185, 26);
			this.addASpacingLine.Text = "Add &Blank line";
			this.addASpacingLine.Click += new System.EventHandler(this.addASpacingLine_Click);
			// 
			// AboutMenuItem
			// 
			this.AboutMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.detailsToolStripMenuItem});
			this.AboutMenuItem.Name = "AboutMenuItem";
			this.AboutMenuItem.Size = new System.Drawing.Size(64, 25);
			this.AboutMenuItem.Text = "&About";
			this.AboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(127, 26);
			this.helpToolStripMenuItem.Text = "&Help";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// detailsToolStripMenuItem
			// 
			this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
			this.detailsToolStripMenuItem.Size = new System.Drawing.Size(127, 26);
			this.detailsToolStripMenuItem.Text = "&Details";
			this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeaderPanel.Controls.Add(this.btnSpacing);
			this.HeaderPanel.Controls.Add(this.btnAddCommand);
			this.HeaderPanel.Controls.Add(this.btnAddUnit);
			this.HeaderPanel.Controls.Add(this.btnUnits);
			this.HeaderPanel.Location = new System.Drawing.Point(5, 39);
			this.HeaderPanel.Margin = new System.Windows.Forms.Padding(4);
			this.HeaderPanel.Name = "HeaderPanel";
			this.HeaderPanel.Padding = new System.Windows.Forms.Padding(2);
			this.HeaderPanel.Size = new System.Drawing.Size(1260, 72);
			this.HeaderPanel.TabIndex = 4;
			// 
			// btnSpacing
			// 
			this.btnSpacing.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.btnSpacing.Location = new System.Drawing.Point(533, 13);
			this.btnSpacing.Name = "btnSpacing";
			this.btnSpacing.Size = new System.Drawing.Size(173, 45);
			this.btnSpacing.TabIndex = 3;
			this.btnSpacing.Text = "Add Blank Line";
			this.btnSpacing.UseVisualStyleBackColor = true;
			this.btnSpacing.Click += new System.EventHandler(this.btnSpacing_Click);
			// 
			// btnAddCommand
			// 
			this.btnAddCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.btnAddCommand.Location = new System.Drawing.Point(65, 13);
			this.btnAddCommand.Name = "btnAddCommand";
			this.btnAddCommand.Size = new System.Drawing.Size(228, 45);
			this.btnAddCommand.TabIndex = 2;
			this.btnAddCommand.Text = "Add Division Command";
			this.btnAddCommand.UseVisualStyleBackColor = true;
			this.btnAddCommand.Click += new System.EventHandler(this.btnAddCommand_Click);
			// 
			// btnAddUnit
			// 
			this.btnAddUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.btnAddUnit.Location = new System.Drawing.Point(299, 13);
			this.btnAddUnit.Name = "btnAddUnit";
			this.btnAddUnit.Size = new System.Drawing.Size(228, 45);
			this.btnAddUnit.TabIndex = 1;
			this.btnAddUnit.Text = "Add a Unit";
			this.btnAddUnit.UseVisualStyleBackColor = true;
			this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
			// 
			// btnUnits
			// 
			this.btnUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.btnUnits.Location = new System.Drawing.Point(824, 13);
			this.btnUnits.Margin = new System.Windows.Forms.Padding(4);
			this.btnUnits.Name = "btnUnits";
			this.btnUnits.Size = new System.Drawing.Size(426, 45);
			this.btnUnits.TabIndex = 0;
			this.btnUnits.Text = "UNITS";
			this.btnUnits.UseVisualStyleBackColor = true;
			this.btnUnits.Click += new System.EventHandler(this.btnUnits_Click);
			// 
			// ListPanel
			// 
			this.ListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ListPanel.AutoScroll = true;
			this.ListPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ListPanel.Controls.Add(this.ListTable);
			this.ListPanel.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListPanel.Location = new System.Drawing.Point(3, 134);
			this.ListPanel.Margin = new System.Windows.Forms.Padding(4);
			this.ListPanel.Name = "ListPanel";
			this.ListPanel.Size = new System.Drawing.Size(1255, 586);
			this.ListPanel.TabIndex = 6;
			// 
			// PrintPanel
			// 
			this.PrintPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.PrintPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PrintPanel.Controls.Add(this.TitlePanel);
			this.PrintPanel.Controls.Add(this.ListPanel);
			this.PrintPanel.Location = new System.Drawing.Point(5, 119);
			this.PrintPanel.Margin = new System.Windows.Forms.Padding(4);
			this.PrintPanel.Name = "PrintPanel";
			this.PrintPanel.Size = new System.Drawing.Size(1260, 801);
			this.PrintPanel.TabIndex = 7;
			// 
			// TitlePanel
			// 
			this.TitlePanel.BackColor = System.Drawing.SystemColors.Window;
			this.TitlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TitlePanel.Controls.Add(this.Batterylbl);
			this.TitlePanel.Controls.Add(this.lblArt);
			this.TitlePanel.Controls.Add(this.lblUnits);
			this.TitlePanel.Controls.Add(this.Unitslbl);
			this.TitlePanel.Controls.Add(this.lblPoints);
			this.TitlePanel.Controls.Add(this.Pointslbl);
			this.TitlePanel.Controls.Add(this.lblInit);
			this.TitlePanel.Controls.Add(this.Initlbl);
			this.TitlePanel.Controls.Add(this.lblReco);
			this.TitlePanel.Controls.Add(this.Recolbl);
			this.TitlePanel.Controls.Add(this.lblRout);
			this.TitlePanel.Controls.Add(this.Routlbl);
			this.TitlePanel.Controls.Add(this.ArmyTitleRTB);
			this.TitlePanel.Controls.Add(this.PlayerNameRTB);
			this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TitlePanel.Location = new System.Drawing.Point(0, 0);
			this.TitlePanel.Margin = new System.Windows.Forms.Padding(4);
			this.TitlePanel.Name = "TitlePanel";
			this.TitlePanel.Size = new System.Drawing.Size(1258, 131);
			this.TitlePanel.TabIndex = 7;
			// 
			// Batterylbl
			// 
			this.Batterylbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Batterylbl.AutoSize = true;
			this.Batterylbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Batterylbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Batterylbl.Location = new System.Drawing.Point(960, 93);
			this.Batterylbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Batterylbl.Name = "Batterylbl";
			this.Batterylbl.Size = new System.Drawing.Size(22, 21);
			this.Batterylbl.TabIndex = 16;
			this.Batterylbl.Text = "0";
			// 
			// lblArt
			// 
			this.lblArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblArt.AutoSize = true;
			this.lblArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblArt.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblArt.Location = new System.Drawing.Point(808, 93);
			this.lblArt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblArt.Name = "lblArt";
			this.lblArt.Size = new System.Drawing.Size(136, 21);
			this.lblArt.TabIndex = 15;
			this.lblArt.Text = "Units / Battery";
			// 
			// lblUnits
			// 
			this.lblUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblUnits.AutoSize = true;
			this.lblUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblUnits.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblUnits.Location = new System.Drawing.Point(894, 13);
			this.lblUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnits.Name = "lblUnits";
			this.lblUnits.Size = new System.Drawing.Size(55, 21);
			this.lblUnits.TabIndex = 10;
			this.lblUnits.Text = "Units";
			// 
			// Unitslbl
			// 
			this.Unitslbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Unitslbl.AutoSize = true;
			this.Unitslbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Unitslbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Unitslbl.Location = new System.Drawing.Point(960, 13);
			this.Unitslbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Unitslbl.Name = "Unitslbl";
			this.Unitslbl.Size = new System.Drawing.Size(22, 21);
			this.Unitslbl.TabIndex = 12;
			this.Unitslbl.Text = "0";
			// 
			// lblPoints
			// 
			this.lblPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPoints.AutoSize = true;
			this.lblPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPoints.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblPoints.Location = new System.Drawing.Point(837, 52);
			this.lblPoints.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(112, 21);
			this.lblPoints.TabIndex = 11;
			this.lblPoints.Text = "Points Total";
			// 
			// Pointslbl
			// 
			this.Pointslbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Pointslbl.AutoSize = true;
			this.Pointslbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pointslbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Pointslbl.Location = new System.Drawing.Point(960, 52);
			this.Pointslbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Pointslbl.Name = "Pointslbl";
			this.Pointslbl.Size = new System.Drawing.Size(22, 21);
			this.Pointslbl.TabIndex = 13;
			this.Pointslbl.Text = "0";
			// 
			// lblInit
			// 
			this.lblInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblInit.AutoSize = true;
			this.lblInit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInit.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblInit.Location = new System.Drawing.Point(1078, 12);
			this.lblInit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblInit.Name = "lblInit";
			this.lblInit.Size = new System.Drawing.Size(88, 21);
			this.lblInit.TabIndex = 4;
			this.lblInit.Text = "Initiative";
			// 
			// Initlbl
			// 
			this.Initlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Initlbl.AutoSize = true;
			this.Initlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Initlbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Initlbl.Location = new System.Drawing.Point(1179, 13);
			this.Initlbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Initlbl.Name = "Initlbl";
			this.Initlbl.Size = new System.Drawing.Size(22, 21);
			this.Initlbl.TabIndex = 7;
			this.Initlbl.Text = "0";
			// 
			// lblReco
			// 
			this.lblReco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblReco.AutoSize = true;
			this.lblReco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReco.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblReco.Location = new System.Drawing.Point(1023, 52);
			this.lblReco.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblReco.Name = "lblReco";
			this.lblReco.Size = new System.Drawing.Size(143, 21);
			this.lblReco.TabIndex = 5;
			this.lblReco.Text = "Reconnaissance";
			// 
			// Recolbl
			// 
			this.Recolbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Recolbl.AutoSize = true;
			this.Recolbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Recolbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Recolbl.Location = new System.Drawing.Point(1179, 52);
			this.Recolbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Recolbl.Name = "Recolbl";
			this.Recolbl.Size = new System.Drawing.Size(22, 21);
			this.Recolbl.TabIndex = 8;
			this.Recolbl.Text = "0";
			// 
			// lblRout
			// 
			this.lblRout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRout.AutoSize = true;
			this.lblRout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRout.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.lblRout.Location = new System.Drawing.Point(1114, 93);
			this.lblRout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRout.Name = "lblRout";
			this.lblRout.Size = new System.Drawing.Size(52, 21);
			this.lblRout.TabIndex = 6;
			this.lblRout.Text = "Rout";
			// 
			// Routlbl
			// 
			this.Routlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Routlbl.AutoSize = true;
			this.Routlbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Routlbl.Font = new System.Drawing.Font("Bookman Old Style", 12F, System.Drawing.FontStyle.Bold);
			this.Routlbl.Location = new System.Drawing.Point(1179, 93);
			this.Routlbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Routlbl.Name = "Routlbl";
			this.Routlbl.Size = new System.Drawing.Size(22, 21);
			this.Routlbl.TabIndex = 9;
			this.Routlbl.Text = "0";
			// 
			// ArmyTitleRTB
			// 
			this.ArmyTitleRTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ArmyTitleRTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ArmyTitleRTB.Font = new System.Drawing.Font("Bookman Old Style", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ArmyTitleRTB.Location = new System.Drawing.Point(2, 4);
			this.ArmyTitleRTB.Margin = new System.Windows.Forms.Padding(4);
			this.ArmyTitleRTB.Multiline = false;
			this.ArmyTitleRTB.Name = "ArmyTitleRTB";
			this.ArmyTitleRTB.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.ArmyTitleRTB.Size = new System.Drawing.Size(653, 59);
			this.ArmyTitleRTB.TabIndex = 2;
			this.ArmyTitleRTB.Text = "Army Title";
			this.ArmyTitleRTB.WordWrap = false;
			this.ArmyTitleRTB.Leave += new System.EventHandler(this.ArmyTitleRTB_Leave);
			// 
			// PlayerNameRTB
			// 
			this.PlayerNameRTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.PlayerNameRTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.PlayerNameRTB.Font = new System.Drawing.Font("Bookman Old Style", 18F);
			this.PlayerNameRTB.Location = new System.Drawing.Point(2, 70);
			this.PlayerNameRTB.Margin = new System.Windows.Forms.Padding(4);
			this.PlayerNameRTB.Multiline = false;
			this.PlayerNameRTB.Name = "PlayerNameRTB";
			this.PlayerNameRTB.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.PlayerNameRTB.Size = new System.Drawing.Size(652, 55);
			this.PlayerNameRTB.TabIndex = 3;
			this.PlayerNameRTB.Text = "Player Name";
			this.PlayerNameRTB.Leave += new System.EventHandler(this.PlayerNameRTB_Leave);
			// 
			// contMnuStrGrids
			// 
			this.contMnuStrGrids.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.contMnuStrGrids.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editLineToolStripMenuItem,
            this.deleteLineToolStripMenuItem,
            this.addToUnitsToolStripMenuItem});
			this.contMnuStrGrids.Name = "contMnuStrGrids";
			this.contMnuStrGrids.Size = new System.Drawing.Size(165, 82);
			// 
			// editLineToolStripMenuItem
			// 
			this.editLineToolStripMenuItem.Name = "editLineToolStripMenuItem";
			this.editLineToolStripMenuItem.Size = new System.Drawing.Size(164, 26);
			this.editLineToolStripMenuItem.Text = "&Edit line";
			this.editLineToolStripMenuItem.Click += new System.EventHandler(this.editLineToolStripMenuItem_Click);
			// 
			// deleteLineToolStripMenuItem
			// 
			this.deleteLineToolStripMenuItem.Name = "deleteLineToolStripMenuItem";
			this.deleteLineToolStripMenuItem.Size = new System.Drawing.Size(164, 26);
			this.deleteLineToolStripMenuItem.Text = "&Delete line";
			this.deleteLineToolStripMenuItem.Click += new System.EventHandler(this.deleteLineToolStripMenuItem_Click);
			// 
			// addToUnitsToolStripMenuItem
			// 
			this.addToUnitsToolStripMenuItem.Name = "addToUnitsToolStripMenuItem";
			this.addToUnitsToolStripMenuItem.Size = new System.Drawing.Size(164, 26);
			this.addToUnitsToolStripMenuItem.Text = "&Add to units";
			this.addToUnitsToolStripMenuItem.Click += new System.EventHandler(this.addToUnitsToolStripMenuItem_Click);
			// 
			// printPreviewDialogBE
			// 
			this.printPreviewDialogBE.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialogBE.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialogBE.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialogBE.Document = this.printDocumentBE;
			this.printPreviewDialogBE.Enabled = true;
			this.printPreviewDialogBE.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogBE.Icon")));
			this.printPreviewDialogBE.Name = "printPreviewDialog1";
			this.printPreviewDialogBE.UseAntiAlias = true;
			this.printPreviewDialogBE.Visible = false;
			// 
			// printDocumentBE
			// 
			this.printDocumentBE.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdocForm_PrintPage);
			// 
			// titleFontDialog
			// 
			this.titleFontDialog.Font = new System.Drawing.Font("Bookman Old Style", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleFontDialog.FontMustExist = true;
			this.titleFontDialog.MaxSize = 24;
			this.titleFontDialog.MinSize = 10;
			this.titleFontDialog.ShowEffects = false;
			// 
			// loadFromCSVFileToolStripMenuItem
			// 
			this.loadFromCSVFileToolStripMenuItem.Name = "loadFromCSVFileToolStripMenuItem";
			this.loadFromCSVFileToolStripMenuItem.ShowShortcutKeys = false;
			this.loadFromCSVFileToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
			this.loadFromCSVFileToolStripMenuItem.Text = "Load from CS&V file";
			this.loadFromCSVFileToolStripMenuItem.Click += new System.EventHandler(this.loadFromCSVFileToolStripMenuItem_Click);
			// 
			// BEListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1271, 842);
			this.Controls.Add(this.BEMenuStrip);
			this.Controls.Add(this.HeaderPanel);
			this.Controls.Add(this.PrintPanel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.BEMenuStrip;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1287, 881);
			this.MinimumSize = new System.Drawing.Size(1287, 881);
			this.Name = "BEListForm";
			this.Text = "Bataille Empire Army List Creator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BEListForm_FormClosing);
			this.Shown += new System.EventHandler(this.BEListForm_Shown);
			this.BEMenuStrip.ResumeLayout(false);
			this.BEMenuStrip.PerformLayout();
			this.HeaderPanel.ResumeLayout(false);
			this.ListPanel.ResumeLayout(false);
			this.ListPanel.PerformLayout();
			this.PrintPanel.ResumeLayout(false);
			this.TitlePanel.ResumeLayout(false);
			this.TitlePanel.PerformLayout();
			this.contMnuStrGrids.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }


        internal System.Windows.Forms.TableLayoutPanel ListTable;
        private System.Windows.Forms.MenuStrip BEMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemListLoad;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Panel ListPanel;
        private System.Windows.Forms.Panel PrintPanel;
        private System.Windows.Forms.Panel TitlePanel;
        internal System.Windows.Forms.RichTextBox ArmyTitleRTB;
        internal System.Windows.Forms.RichTextBox PlayerNameRTB;
        private System.Windows.Forms.Label lblRout;
        private System.Windows.Forms.Label lblReco;
        private System.Windows.Forms.Label lblInit;
        internal System.Windows.Forms.Label Routlbl;
        internal System.Windows.Forms.Label Recolbl;
        internal System.Windows.Forms.Label Initlbl;
        internal System.Windows.Forms.Label Pointslbl;
        internal System.Windows.Forms.Label Unitslbl;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.Button btnUnits;
        private System.Windows.Forms.ToolStripMenuItem UnitsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAUnit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemListSave;
        private System.Windows.Forms.Button btnAddCommand;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.ToolStripMenuItem addACommand;
        private System.Windows.Forms.Button btnSpacing;
        private System.Windows.Forms.ToolStripMenuItem addASpacingLine;
        internal System.Windows.Forms.ContextMenuStrip contMnuStrGrids;
        private System.Windows.Forms.ToolStripMenuItem editLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToUnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClose;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialogBE;
        internal System.Drawing.Printing.PrintDocument printDocumentBE;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopyViewToFile;
        private System.Windows.Forms.ToolStripMenuItem MenuItemClearTheList;
        internal System.Windows.Forms.Label Batterylbl;
        private System.Windows.Forms.Label lblArt;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFontSize;
        private System.Windows.Forms.FontDialog titleFontDialog;
    }
}
