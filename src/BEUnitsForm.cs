/*
 * Shows the units available for the army list in a single-column table, with one DataGridView per
 * row above a last, empty, auto-sized row. Rows arrive through receiveUnit or a file load. A
 * shared context menu lets the user delete a row or copy its unit or command element into the army
 * list held by the main form's BEArmyList. The File menu saves, loads or clears the table through
 * that same BEArmyList, and this form updates its change flags and last-used file settings. Closes
 * by the user only hide the form, so its table survives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BEArmyLists
{  public partial class BEUnitsForm : Form
    {
        private readonly BEListForm mainForm;  // The owning Form is passed and saved here, useful if there was more than one owner
        /// <summary>
        /// Internal so that code outside the form can reach the table. The last row is kept empty
        /// with an AutoSize style.
        /// </summary>
        internal TableLayoutPanel AvailTable;
        BEArmyList owner;  // The Army list structure is kept here
        /// <summary>
        /// Base window title; a file name is appended after a load or a save.
        /// </summary>
        private const string BE_UNITS_HEADER = "Units Available";

        public BEUnitsForm(BEListForm aForm)
        {
            mainForm = aForm;
            InitializeComponent();
            // Read after InitializeComponent. It is read again in receiveUnit and when the form is
            // shown, so the form follows whatever list the main form holds at that time.
            owner = mainForm.owner;
        }

        private void BEUnitsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into Hide. Closes for other
            // reasons, such as the application exiting, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        internal void receiveUnit(DataGridView aUnit)
        {
            aUnit.ContextMenuStrip = ufConMenuStrip;
            // New rows go just above the trailing empty row. With RowCount 1, it becomes 2, the
            // 26-pixel style is inserted at index 0 and the grid is placed in row 0, which leaves
            // the AutoSize style last.
            AvailTable.RowCount ++;
            AvailTable.RowStyles.Insert(AvailTable.RowCount - 2, new RowStyle(SizeType.Absolute, 26F));
            AvailTable.Controls.Add(aUnit, 0, AvailTable.RowCount - 2);

            owner = mainForm.owner;
            owner.unitsChange = true;
        }

        private void ufDeleteLine_Click(object sender, EventArgs e)
        {
            owner.unitsChange = true;
            ToolStripItem ts = sender as ToolStripItem;
            if (ts != null)
            {
                ContextMenuStrip cms = ts.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control fromCms = cms.SourceControl;
                    // Finds the clicked grid's row and removes its control and style, then moves
                    // every later control up one row; empty cells, such as the trailing row, are
                    // skipped.
                    int row = AvailTable.GetRow(fromCms);
                    Control dgv = AvailTable.GetControlFromPosition(0, row);
                    AvailTable.Controls.Remove(dgv);
                    AvailTable.RowStyles.RemoveAt(row);
 
                    for (int fwd = row + 1; fwd < AvailTable.RowCount; fwd++)
                    {
                        dgv = AvailTable.GetControlFromPosition(0, fwd);
                        if (dgv != null)
                        {
                            AvailTable.SetRow(dgv, fwd - 1);
                        }
                    }

                    AvailTable.RowCount -= 1;

                    // After the decrement, the last style is dropped and an AutoSize style is put
                    // in its place, so the trailing row keeps AutoSize. Styles [26, 26, Auto] with
                    // row 0 deleted end as [26, Auto].
                    AvailTable.RowStyles.RemoveAt(AvailTable.RowCount - 1);
                    AvailTable.RowStyles.Insert(AvailTable.RowCount - 1, new RowStyle(SizeType.AutoSize));
                }
            }
        }

        private void ufAddToList_Click(object sender, EventArgs e)  // Collect an item from the units form. Create a 
        {                                                           // new table entry, call the easy insert module
            owner.listChange = true;
            ToolStripItem ts = sender as ToolStripItem;
            if (ts != null)
            {
                ContextMenuStrip cms = ts.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control fromCms = cms.SourceControl;
                    // The first three letters of the source grid's Name pick the kind of item, so
                    // unitItem gives uni, and other prefixes do nothing. The grid's Tag holds the
                    // model object.
                    string ufNameCode = fromCms.Name.Substring(0, 3);

                    switch (ufNameCode)
                    {
                        case "uni":
                            DataGridView newUnit = owner.MakeNewUnitView("unitItem");
                            // A duplicate is inserted, so later edits to the copy's fields don't
                            // change the entry kept here.
                            BEUnit duplicate = BEUnit.duplicateUnit((BEUnit)fromCms.Tag);
                            owner.FillUnitView(newUnit, duplicate);
                            owner.ReceiveFromUnitsForm(newUnit);
                            break;
                        case "cmd":
                            DataGridView newCmd = owner.MakeNewCmdView("cmdItem");
                            BECommandElement cmdDup = BECommandElement.duplicateCMD((BECommandElement)fromCms.Tag);

                            owner.FillCmdView(newCmd, cmdDup);
                            owner.ReceiveFromUnitsForm(newCmd);
                            break;
                        default: break;
                    }
                }
            }
        }

        private void saveTheUnitListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog
            {
                InitialDirectory = owner.lastUnitsFolder,
                Title = "Save List of Units",
                CheckFileExists = false,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "XML file (*.xml)|*.xml",

                FilterIndex = 0,
                RestoreDirectory = true,
                FileName = "UnitList"
            };

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The title, the remembered file and folder, the cleared change flag and the
                    // configuration file are updated only after Save returns. Any exception skips
                    // the remaining steps and shows its message.
                    owner.UnitListXML().Save(saveFileDialog1.FileName);
                    Text = BE_UNITS_HEADER + " - " + Path.GetFileName(saveFileDialog1.FileName);
                    owner.lastUnitsFileName = Path.GetFileName(saveFileDialog1.FileName);
                    owner.lastUnitsFolder = Path.GetDirectoryName(saveFileDialog1.FileName);
                    owner.unitsChange = false;
                    owner.WriteConfigurationFile();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message + "\n\nTry saving to another file name");
                }
            }
        }

        private void loadAUnitListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                InitialDirectory = owner.lastUnitsFolder,
                CheckPathExists = true,
                CheckFileExists = true,
                DefaultExt = "xml",
                Filter = "XML file (*.xml)|*.xml",
            
                FilterIndex = 0,
                RestoreDirectory = true
            };

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (System.Xml.XmlReader read = System.Xml.XmlReader.Create(openFileDialog1.FileName))
                    {
                        XDocument loadedData = XDocument.Load(read);
                        owner.BuildUnitListFromXML(loadedData);
                        // After the rebuild, each row except the trailing one gets the shared
                        // context menu, so loaded items can be deleted or added like received
                        // ones.
                        for(int i = 0; i < (AvailTable.RowCount-1); i++)
                        {
                            AvailTable.GetControlFromPosition(0,i).ContextMenuStrip = ufConMenuStrip;
                        }
                    }
                    Text = BE_UNITS_HEADER + " - " + openFileDialog1.SafeFileName;
                    owner.lastUnitsFileName = Path.GetFileName(openFileDialog1.FileName);
                    owner.lastUnitsFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                    owner.unitsChange = false;
                    owner.WriteConfigurationFile();

                }
                catch (Exception Ex)
                {
                    string msg = Ex.Message + "\n\nAre you trying to load an army file not a units list file?";
                    string det = "ERROR loading file";
                    MessageBox.Show(msg, det);
                }
            }
        }

        private void clearThisUnitListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearList();
        }

        internal void clearList()
        {
            // Controls are copied out before Clear so they can still be disposed once removed. The
            // table is then reset to a single AutoSize row.
            List<Control> views = AvailTable.Controls.Cast<Control>().ToList();
            AvailTable.Controls.Clear();
            views.ForEach(x => x.Dispose());
            AvailTable.RowStyles.Clear();
            AvailTable.RowCount = 1;
            AvailTable.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
            Text = BE_UNITS_HEADER;  // Default for a new file
        }

        private void BEUnitsForm_Shown(object sender, EventArgs e)
        {
            // Picks up the main form's current list each time the form is shown.
            owner = mainForm.owner;
        }
    }
}
