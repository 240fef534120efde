/*
 * Shows the army list as a one-column TableLayoutPanel in which each row is a DataGridView; the
 * first three letters of a grid's Name ("uni", "cmd" or "spI") give its kind, and its Tag holds
 * the unit or command it shows. Menu and button handlers pass loading, saving, clearing and row
 * creation to owner, which builds the rows and keeps the totals. The form itself moves rows by
 * drag and drop, edits, deletes or copies rows through the grid context menu, and draws the title
 * panel and rows into one bitmap, which it then saves to a file or prints page by page. PrintImage
 * and pdocForm_PrintPage share ImageToPrint and printedHeight across the pages of one print run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BEArmyLists
{
    public partial class BEListForm : Form
    {
        /// <summary>
        /// Created once in the constructor and reused, so the units window keeps its contents
        /// between showings; the Units button and "Add to units" both show it without blocking.
        /// </summary>
        internal BEUnitsForm AvailForm;
        private BEUnitEditForm UnitEditForm;
        private BECommandEditForm CmdEditForm;
        private HelpForm hlpForm;
        /// <summary>
        /// Set by PrintImage, read slice by slice in pdocForm_PrintPage, and disposed once the
        /// preview dialog closes.
        /// </summary>
        private Image ImageToPrint;
        private int printedHeight;   // The top of the next page's slice of ImageToPrint
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem loadFromCSVFileToolStripMenuItem;
        /// <summary>
        /// Not assigned in this class, so it must be set before any handler that calls owner can
        /// run.
        /// </summary>
        internal BEArmyList owner;

        public BEListForm()
        {
            InitializeComponent();
            // Passing this lets the units window reach back into the list form.
            AvailForm = new BEUnitsForm(this);
        }

        private void BEListForm_Shown(object sender, EventArgs e)
        {
            //  Center title areas.
            ArmyTitleRTB.SelectAll();
            // Centring is set after the form is shown and again on each Leave, so text typed or
            // replaced in the box is centred as a whole.
            ArmyTitleRTB.SelectionAlignment = HorizontalAlignment.Center;
            PlayerNameRTB.SelectAll();
            PlayerNameRTB.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void ArmyTitleRTB_Leave(object sender, EventArgs e)
        {
            ArmyTitleRTB.SelectAll();
            ArmyTitleRTB.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void PlayerNameRTB_Leave(object sender, EventArgs e)
        {
            PlayerNameRTB.SelectAll();
            PlayerNameRTB.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void btnUnits_Click(object sender, EventArgs e)
        {
            AvailForm.Show();
        }

        private void addAUnit_Click(object sender, EventArgs e)
        {
            owner.CreateAUnit();
        }

        private void addACommand_Click(object sender, EventArgs e)
        {
            owner.CreateACommand();
        }

        private void addASpacingLine_Click(object sender, EventArgs e)
        {
            owner.CreateASpacingLine();
        }


        /// <summary>
        /// Attached to each row grid outside this class. Only a left press starts a drag, which
        /// leaves right clicks free for the context menu. The grid's cell position is saved in
        /// ListTable.Tag so ListTable_DragDrop knows which row the drag started from.
        /// </summary>
        internal void editGridView_MouseDown(Object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                ListTable.Tag = ListTable.GetCellPosition((DataGridView)sender);
                ListTable.DoDragDrop((DataGridView)sender, DragDropEffects.Move);
            }
        }



        private void ListTable_DragDrop(Object sender, DragEventArgs e)
        {
            //  This is the drag / drop handler
            DataGridView thisView = e.Data.GetData(typeof(DataGridView)) as DataGridView;

            // The drop point arrives in screen coordinates and has to be made relative to the
            // table before it can be compared with row heights.
            Point newP = ListTable.PointToClient(new Point(e.X, e.Y));
            int oldRow = -1;
            int newRow = 0;

            //  This loop locate the row to which the dragged row is to be moved to
            while (oldRow < ListTable.RowCount - 1)
            {
                if (newP.Y < newRow)
                    break;
                // Walks the cumulative row heights until the drop Y lies above the running total,
                // leaving oldRow at the row under the pointer. With 26-pixel rows and Y = 60 the
                // totals go 26, 52, 78 and the loop stops with oldRow = 2; a point below every row
                // ends on the last row.
                oldRow++;
                newRow += ListTable.GetRowHeights()[oldRow];
            }
            // Location of the Dragged row is accessed
            TableLayoutPanelCellPosition tag = (TableLayoutPanelCellPosition)ListTable.Tag;
            // Located the dragged row pane position
            int curRow = tag.Row;
            //  Add the vertical scroll factor.
            newRow = oldRow + (ListTable.VerticalScroll.Value + 13) / 26;
            // The row height is taken as 26 pixels and the scroll offset is rounded to whole rows,
            // so a scroll of 40 adds (40 + 13) / 26 = 1 row. A target past RowCount - 2 is
            // refused, and the grid goes back to the row it started from with no recalculation.
            if (newRow > ListTable.RowCount - 2)
            {
                ListTable.Controls.Add(thisView, 0, curRow);
                return;
            }

            // Exchange Rows simply physically moving the rows up or down
            if (curRow < newRow)
            {
                // Moving down, each grid from curRow + 1 to newRow moves up one row to fill the
                // gap. For example, going from row 1 to row 3 moves rows 2 and 3 up to 1 and 2,
                // and the dragged grid is then placed in 3.
                for (int i = curRow + 1; i < newRow + 1; i++)
                {
                    ListTable.Controls.Add(ListTable.GetControlFromPosition(0, i), 0, i - 1);
                }
            }
            if (curRow > newRow)
            {
                // Moving up is the mirror case: grids from curRow - 1 down to newRow each move
                // down one row.
                for (int i = curRow - 1; i > newRow - 1; i--)
                {
                    ListTable.Controls.Add(ListTable.GetControlFromPosition(0, i), 0, i + 1);
                }
            }
            // Relocates the dragged row to a new place in the table so the rows are in order
            ListTable.Controls.Add(thisView, 0, newRow);

            // Division points depend on row order, so they must be recalculated after every
            // reorder. That rebuilds and disposes each command grid, the dragged one too, so it
            // waits until the drag is over.
            BeginInvoke(new Action(owner.CalculateDivisionPoints));
        }

        private void ListTable_DragEnter(Object sender, DragEventArgs e)
        {
            // Every drag over the table is accepted as a move; the dragged data is not checked
            // here.
            e.Effect = DragDropEffects.Move;
        }

        internal void clearList()
        {
            owner.ClearList();
        }

        private void MenuItemListSave_Click(object sender, EventArgs e)
        {
            owner.SaveList();
        }

        private void MenuItemListLoad_Click(object sender, EventArgs e)
        {
            owner.LoadList();
        }

        private void loadFromCSVFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            owner.LoadFromCSV();
        }

        private void MenuItemClearTheList_Click(object sender, EventArgs e)
        {
            // The stored list data is emptied before the rows are removed. Resetting listChange
            // then keeps the closing prompt from warning about a list that is now empty.
            owner.ArmyList.Clear();
            clearList();
            owner.listChange = false;
        }

        private void MenuItemCopyViewToFile_Click(object sender, EventArgs e)
        {
            // The image is built before the dialog opens and is disposed at the end, whether the
            // file was saved, the save was cancelled or saving failed.
            Bitmap img = GetControlImage();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            saveFileDialog1.Title = @"Save View Files";
            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.DefaultExt = "bmp";
            saveFileDialog1.Filter = "bmp file (*.bmp)|*.bmp";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = "ThisView";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    img.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                catch (Exception ex)
                {
                    // A failed save is reported and the dialog is not shown again; the user has to
                    // start the copy again to choose another name.
                    MessageBox.Show(ex.Message + "\n\nTry saving to another file name");
                }
            }
            saveFileDialog1.Dispose();
            img.Dispose();
        }

        private void MenuItemFontSize_Click(object sender, EventArgs e)
        {
            if (titleFontDialog.ShowDialog().Equals(DialogResult.OK))
            {
                // The chosen font is applied only when the title has text. The dialog limits sizes
                // to 10 through 24.
                if (!String.IsNullOrEmpty(ArmyTitleRTB.Text))
                {
                    ArmyTitleRTB.SelectAll();
                    ArmyTitleRTB.SelectionFont = titleFontDialog.Font;
                }
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new HelpForm is created and shown modally on each request.
            hlpForm = new HelpForm();
            hlpForm.ShowDialog();
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the multi-line text of the About box shown by the Details menu item.
            StringBuilder msg = new StringBuilder();
            msg.AppendLine("Programmed in C# 2021 by Alex Carter");
            msg.AppendLine("Updated for BE version 2, June 2023");
            msg.AppendLine();
            msg.AppendLine("See http://bataille-empire.fr/forum/phpBB3/index.php");
            msg.Append("  for more information on Bataille Empire");
            string title = "About the BE Army List Creator";

            System.Windows.Forms.MessageBox.Show(msg.ToString(), title);
        }

        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            // The header buttons reuse the menu handlers, so both paths run the same code.
            addAUnit_Click(sender, e);
        }

        private void btnAddCommand_Click(object sender, EventArgs e)
        {
            addACommand_Click(sender, e);
        }

        private void btnSpacing_Click(object sender, EventArgs e)
        {
            addASpacingLine_Click(sender, e);
        }

        private void editLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = sender as ToolStripItem;

            if (clickedItem != null)
            {
                ContextMenuStrip menuOwner = clickedItem.Owner as ContextMenuStrip;

                if (menuOwner != null)
                {
                    // SourceControl is the row grid that was right-clicked, and the first three
                    // letters of its Name decide which editor opens.
                    Control thisControl = menuOwner.SourceControl;
                    string editItem = thisControl.Name.Substring(0, 3);
                    switch (editItem)
                    {
                        case "uni":
                            //  This is where we edit a unit.
                            UnitEditForm = new BEUnitEditForm(thisControl.Tag as BEUnit, owner);
                            UnitEditForm.ShowDialog(this);
                            //          Test for OK vs Cancel
                            if (!UnitEditForm.DialogResult.Equals(DialogResult.OK))
                            {
                                UnitEditForm.Dispose();
                                return;
                            }
                            //          Get a new lineUnit, dispose of the UnitEditForm
                            else
                            {
                                // Only an OK result replaces the grid's Tag with the edited item;
                                // a cancel disposes the editor and leaves the row as it was.
                                thisControl.Tag = UnitEditForm.thisItem;
                                UnitEditForm.Dispose();
                            }
                            // Rebuilds the row in place, at the same row index, from the edited
                            // unit.
                            owner.AddUnitToTheList(ListTable, thisControl.Tag as BEUnit, ListTable.GetRow(thisControl));
                            break;

                        case "cmd":
                            //  This is where we edit a command.
                            CmdEditForm = new BECommandEditForm(thisControl.Tag as BECommandElement, owner);
                            CmdEditForm.ShowDialog(this);
                            //          Test for OK vs Cancel
                            if (!CmdEditForm.DialogResult.Equals(DialogResult.OK))
                            {
                                CmdEditForm.Dispose();
                                return;
                            }
                            //          Get a new cmdLine, dispose of the CmdEditForm
                            else
                            {
                                thisControl.Tag = CmdEditForm.ThisItem;
                                CmdEditForm.Dispose();
                            }
                            // The command row is rebuilt in place the same way as a unit row.
                            owner.AddCommandToTheList(ListTable, thisControl.Tag as BECommandElement, ListTable.GetRow(thisControl));
                            break;

                        case "spI":
                            //  This is for a space has no contents.
                            //              Do nothing
                            break;
                    }
                }
            }
        }

        private void deleteLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem clickedItem = sender as ToolStripItem;

            if (clickedItem != null)
            {
                ContextMenuStrip menuOwner = clickedItem.Owner as ContextMenuStrip;

                if (menuOwner != null)
                {
                    Control thisControl = menuOwner.SourceControl;
                    // The row index is read from the right-clicked grid before anything is
                    // removed.
                    int thisRow = ListTable.GetRow(thisControl);
                    Control deleteItem = ListTable.GetControlFromPosition(0, thisRow);
                    ListTable.Controls.Remove(deleteItem);
                    ListTable.RowStyles.RemoveAt(thisRow);
                    // Each grid after the deleted row moves up by one. With RowCount 5, deleting
                    // row 1 moves rows 2, 3 and 4 to 1, 2 and 3, and RowCount becomes 4.
                    for (int i = thisRow + 1; i < ListTable.RowCount; i++)
                    {
                        deleteItem = ListTable.GetControlFromPosition(0, i);
                        if (deleteItem != null)
                            ListTable.SetRow(deleteItem, i - 1);
                    }
                    ListTable.RowCount--;
                    // After the count drops, the last row style is replaced with an AutoSize one.
                    ListTable.RowStyles.RemoveAt(ListTable.RowCount - 1);
                    ListTable.RowStyles.Insert(ListTable.RowCount - 1, new RowStyle(SizeType.AutoSize));

                    //  Update the List totals.
                    owner.UpDateListValues();
                }
            }
        }

        private void addToUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  Bring up the unit list which also fetches the data grid views to be loaded with the a new edit line.
            AvailForm.Show();
            ToolStripItem clickedItem = sender as ToolStripItem;

            if (clickedItem != null)
            {
                ContextMenuStrip menuOwner = clickedItem.Owner as ContextMenuStrip;

                if (menuOwner != null)
                {
                    Control thisControl = menuOwner.SourceControl;

                    switch (thisControl.Name.Substring(0, 3))
                    {
                        case "uni":
                            DataGridView uniView = owner.MakeNewUnitView("unitItem");
                            // The item is duplicated before it goes into the new grid, so the copy
                            // sent to the units window is a separate object from the one in the
                            // list row.
                            BEUnit newUnit = BEUnit.duplicateUnit((BEUnit)thisControl.Tag);
                            owner.FillUnitView(uniView, newUnit);
                            AvailForm.receiveUnit(uniView);

                            break;

                        case "cmd":
                            DataGridView cmdView = owner.MakeNewCmdView("cmdItem");
                            BECommandElement newCmd = BECommandElement.duplicateCMD((BECommandElement)thisControl.Tag);
                            owner.FillCmdView(cmdView, newCmd);
                            AvailForm.receiveUnit(cmdView);
                            break;

                        case "spI":
                            //  This is for a space, do nothing
                            break;
                    }
                }
            }
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the same rendering of the form that "Copy view to file" saves.
            PrintImage(GetControlImage());
        }

        private void PrintImage(Image image)
        {
            ImageToPrint = image;
            printPreviewDialogBE.Height = 600;
            printPreviewDialogBE.Width = 1360;
            // Pages are set to landscape and monochrome, and the preview opens at 100% zoom.
            printDocumentBE.DefaultPageSettings.Landscape = true;
            printDocumentBE.DefaultPageSettings.Color = false;
            printPreviewDialogBE.PrintPreviewControl.Zoom = 1.0;
            // ShowDialog blocks until the preview closes, so the image is only disposed after
            // every page render from the preview has run.
            printPreviewDialogBE.ShowDialog();
            ImageToPrint.Dispose();
        }

        private Bitmap GetControlImage()
        {
            List<DataGridView> grids = new List<DataGridView>();
            for (int i = 0; i < ListTable.Controls.Count; i++)
            {
                // Grids are collected in row order by asking the table for each position, not by
                // the order of its Controls collection.
                grids.Add(ListTable.GetControlFromPosition(0, i) as DataGridView);
            }

            int currentHeight = 0;

            //  Create a standard bitmap with preset height
            //      (26 * number of grids) plus height of the title panel.
            Bitmap outputImage = new Bitmap(1258, (26 * grids.Count) + (TitlePanel.Height));

            //  Draw the rectangle to the image.
            TitlePanel.DrawToBitmap(outputImage, new Rectangle(0, currentHeight, 1258, 131));

            // Copy the title text areas from the screen and draw them on the title panel image.
            using (Graphics g = Graphics.FromImage(outputImage))
            {
                // It may be nedded to get the rtb updated if, for example, the form was not
                //  closed after the last time the  update was done.
                ArmyTitleRTB.Update();
                // The title boxes' pixels are copied from the screen over the panel image, so the
                // form must be visible and uncovered when this runs. The 1-pixel offset and the
                // size reduced by 1 keep the copy inside the panel border.
                Size titleRTBsize = new Size(ArmyTitleRTB.Size.Width - 1,
                            ArmyTitleRTB.Size.Height - 1);
                g.CopyFromScreen(
                    ArmyTitleRTB.PointToScreen(Point.Empty), new Point(1, 1), titleRTBsize);

                PlayerNameRTB.Update();
                // The player name is placed just below the army title, at the title box's height
                // plus the same 1-pixel border offset.
                Point target = new Point(1, ArmyTitleRTB.Height + 1);
                titleRTBsize = new Size(PlayerNameRTB.Size.Width - 1,
                            PlayerNameRTB.Size.Height - 1);
                g.CopyFromScreen(
                    PlayerNameRTB.PointToScreen(Point.Empty), target, titleRTBsize);
            }
            //  Go to the next position in the output image.
            currentHeight += (TitlePanel.Height);

            //  Transfer the list to the bitmap.
            //  Draw the rectangle to the image.
            for (int i = 0; i < grids.Count; i++)
            {
                // Each grid is drawn into the next 26-pixel band below the title area.
                grids[i].DrawToBitmap(outputImage, new Rectangle(0, currentHeight, 1258, 26));
                currentHeight += 26;
            }
            return outputImage;
        }

        /// <summary>
        /// Each call prints the next slice of at most 937 pixels of height, starting at
        /// printedHeight. After the last slice printedHeight goes back to 0, so printing again from
        /// the preview starts from the top of ImageToPrint. For example, a 2000-pixel image gives
        /// slices of 937, 937 and 126.
        /// </summary>
        private void pdocForm_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool endProcess = false;

            Image img;
            //  Latest monitor can get up to 939, but 937 for safety.
            int sliceHeight = 937;

            // The slice height is limited to the rows left, so the last page only crops what
            // remains of the image.
            img = cropImage(ImageToPrint, new Rectangle(0, printedHeight, 1258, getMinimum(ImageToPrint.Height - printedHeight, sliceHeight)));

            if (ImageToPrint.Height - printedHeight <= sliceHeight)
            {
                endProcess = true;
                printedHeight = 0;
            }
            else
                printedHeight += sliceHeight;

            // Each slice is scaled down by 1.3 when printed: a 937 x 1258 slice prints at about
            // 721 x 968 in page units.
            int w = Convert.ToInt32(Math.Round(img.Width / 1.3));
            int h = Convert.ToInt32(Math.Round(img.Height / 1.3));
            // set to one-click margin so the picture is inside of the print area
            Rectangle resizeTo = new Rectangle(e.MarginBounds.X, e.MarginBounds.Y / 2, w, h);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            e.Graphics.DrawImage(img, resizeTo);
            img.Dispose();
            if (!endProcess)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        private Image cropImage(Image img, Rectangle cropArea)
        {
            // The crop is made from a full copy of the source image; that copy is disposed here,
            // and the returned clone is disposed by the caller after drawing.
            using (Bitmap bmpImage = new Bitmap(img))
                return bmpImage.Clone(cropArea, bmpImage.PixelFormat);
        }

        /// <summary>
        /// Returns the smaller of the two values; when they are equal, limit is returned.
        /// </summary>
        private static int getMinimum(int num, int limit)
        {
            if (num < limit)
                return num;
            return limit;
        }

        private void BEListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            string question = "";
            // Later checks overwrite earlier ones, so when both lists are unsaved the combined
            // message wins. An empty question closes the form without asking.
            if (owner.listChange)
                question = "The army list is not saved?" + "\n\n";
            if (owner.unitsChange)
                question = "The unit list is not saved?" + "\n\n";
            if (owner.unitsChange && owner.listChange)
                question = "The army list and unit lists are not saved?" + "\n\n";
            if (!question.Equals(""))
            {
                question += "Do you want to close without saving?";
                // Answering No cancels the close and leaves the form open.
                if (MessageBox.Show(question, "Program Closing", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }
    }
}
