using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace BEArmyLists
{
    class BEArmyList
    {
        private readonly string appDirectory;            // folder the program runs in 
        public BEListForm BEForm;                        // this form that includes the army list
        private readonly BEUnitsForm UnitsForm;          // This is where you can get additional things from
        private BEUnitEditForm UnitEditForm;             // For editing units
        private BECommandEditForm CmdEditForm;           // For editing commands

        internal List<BEListElement> ArmyList
            = new List<BEListElement>();                 // What is in the army list

        public bool listChange;                          // indicates a change in the list since last save
        public bool unitsChange;                         // indicates a change in the = units list since last save
        private const string BE_HEADER_TEXT = "Bataille Empire Army List Creator";
        internal XDocument BEConfigXML;                  // XML with configuration details
        private string lastFolder;                       // Last folder used to save/load an army list file
        private string lastFileName;                     // Last army list file name output
        internal string lastUnitsFolder;                 // Last folder used to save/load a units list file
        internal string lastUnitsFileName;               // Last units list file name output
        internal string playerName;                      // The customized player name
        internal string configFileName = "BEConfig.xml"; // The name of the configuration file
        internal BEPointsCalculator BEPointsCalc;        // Provides points values and multipliers
        
        // components of the points calculator
        internal List<BEAbility> AbilitiesList;
        internal List<BEUnitPoints> UnitPoints;
        internal List<BEStatusPoints> StatusPoints;
        internal List<BEClassPoints> ClassPoints;
        internal List<BESkirmisherPoints> Skirmishers;
        internal List<BEUnitSizes> UnitSizes;
        internal List<BECommanders> Commanders;


        /// <summary>
        /// Constructor for the Army List Class. Need reference for other lists on form.
        /// Constructor is called from the main program after the form is loaded.
        /// </summary>
        /// <param name="theForm">The form that holds the army list</param>
        public BEArmyList(BEListForm theForm)
        {
            // save reference to the form List and units will be displayed on 
            BEForm = theForm;
         
            // save this list to the form it is present on
            theForm.owner = this;

            // save reference to the form for units and commands that can be added
            UnitsForm = BEForm.AvailForm;

            // Determine where the app is running from
            appDirectory = Path.GetDirectoryName(Application.ExecutablePath);

            // Configuration file details
            ConfigFileData();
            
            // create the points calculator and fill the important lists
            BEPointsCalc = new BEPointsCalculator(appDirectory);
            // These fields point at the calculator's lists, so all calculations share one set of
            // tables.
            AbilitiesList = BEPointsCalc.AbilitiesList;
            UnitPoints = BEPointsCalc.UnitPoints;
            StatusPoints = BEPointsCalc.StatusPoints;
            ClassPoints = BEPointsCalc.ClassPoints;
            Skirmishers = BEPointsCalc.Skirmishers;
            UnitSizes = BEPointsCalc.UnitSizes;
            Commanders = BEPointsCalc.Commanders;

            // default first entry
            BECommandElement aCmd =
                new BECommandElement
                {
                    Text = "Reserve",
                    GeneralName = "Commander in Chief",
                    Rating = Command.None,
                    Points = 0,
                    Cohesion = 0.0
                };
            // The list always starts with a Reserve command at the top, ahead of any units added
            // later.
            AddCommandToTheList(BEForm.ListTable, aCmd, -1);
        }

        // Procedure to handle determining what the last open files where
        private void ConfigFileData()
        {
            // With no config file, defaults are set and a new file is written. A file that exists
            // but cannot be read leaves the remembered fields unset and only shows a message.
            if(File.Exists(appDirectory + "\\" + configFileName))
            {
                // Get last folder and filename used to save an army list
                try
                {
                    BEConfigXML = XDocument.Load(appDirectory + "\\" + configFileName);
                    // Each of these elements must exist; a missing one throws and ends up in the
                    // message below.
                    lastFolder = BEConfigXML.Root.Element("last_folder").Value;
                    lastFileName = BEConfigXML.Root.Element("last_file_name").Value;
                    lastUnitsFolder = BEConfigXML.Root.Element("last_units_folder").Value;
                    lastUnitsFileName = BEConfigXML.Root.Element("last_units_file_name").Value;
                    playerName = BEConfigXML.Root.Element("player_name").Value;
                    BEForm.PlayerNameRTB.Text = playerName;
                }
                catch(Exception ex)
                {
                    string messageBoxText = "Unable to load data from the configuration file.\n"
                        + ex.Message + "\n(Program use is not affected)";
                    string messageBoxCaption = "Configuration file not accessed";
                    MessageBox.Show(messageBoxText, messageBoxCaption);
                }
            }
            else
            {
                lastFolder = appDirectory;
                lastFileName = "ThisList";
                lastUnitsFolder = appDirectory;
                lastUnitsFileName = "UnitList";
                playerName = "Player Name";
                WriteConfigurationFile();
            }
        }

        // Procedure to handle writing out the configuration file
        internal void WriteConfigurationFile()
        {
            try
            {
                // This overwrites the whole configuration file each time, so every remembered
                // field has to be written on each call.
                XmlWriter xConfig = XmlWriter.Create(appDirectory + "\\" + configFileName);
                xConfig.WriteStartElement("BEconfiguration");
                xConfig.WriteElementString("last_folder", lastFolder);
                xConfig.WriteElementString("last_file_name", lastFileName);
                xConfig.WriteElementString("last_units_folder", lastUnitsFolder);
                xConfig.WriteElementString("last_units_file_name", lastUnitsFileName);
                xConfig.WriteElementString("player_name", playerName);
                xConfig.Flush();
                xConfig.Close();
            }
            catch (Exception ex)
            {
                string messageBoxText = "Unable to write a configuration file.\n"
                    + ex.Message + "\n(Program use is not affected)";
                string messageBoxCaption = "Configuration file not created";
                MessageBox.Show(messageBoxText, messageBoxCaption);
            }
        }

        /// <summary>
        ///  Converts the army list into an XML Object
        /// </summary>
        /// <returns>The new XML Object</returns>
        internal XDocument ListAsXML()
        {
            XDocument xdoc = new XDocument(
                new XElement("BEArmyList",
                    new XElement("Title", BEForm.ArmyTitleRTB.Text),
                    new XElement("Player", BEForm.PlayerNameRTB.Text),
                    TheArmyListtoXML()
                )
            );
            return xdoc;
        }

        /// <summary>
        /// Converts the army list to an array of XML Objects for each List element
        /// </summary>
        /// <returns>The List of XML objects to describe the list</returns>
        private List<XElement> TheArmyListtoXML()
        {
            // ArmyList is rebuilt from the table rows in row order on each export, so it reflects
            // the screen only just after this call. TheUnitListtoXML reuses the same list for the
            // units table.
            ArmyList.Clear();
            // No clue how to do this in a way that respects sequence other than a clunky FOR loop
            for (int i = 0; i < BEForm.ListTable.RowCount; i++)
            {
                // A row with no control, such as the spare last row, is skipped.
                if(BEForm.ListTable.GetControlFromPosition(0,i)!= null)
                {
                    ArmyList.Add(
                        (BEListElement)(BEForm.ListTable.GetControlFromPosition(0, i).Tag));
                }
            }
            List<XElement> ALtoXML = new List<XElement>();
            foreach (BEListElement item in ArmyList)
            {
                ALtoXML.Add(item.toXML());
            }
            return ALtoXML;
        }

        // Get the units available and put in an xml document to write from
        internal XDocument UnitListXML()
        {
            XDocument xdoc = new XDocument(
                new XElement("BEUnitList",
                TheUnitListtoXML()));
            return xdoc;
        }

        // Get the units available and convert to XML for output
        private List<XElement> TheUnitListtoXML()
        {
            ArmyList.Clear();
            // No clue how to do this in a way that respects sequence other than a clunky FOR loop
            for (int i = 0; i < UnitsForm.AvailTable.RowCount; i++)
            {
                if (UnitsForm.AvailTable.GetControlFromPosition(0, i) != null)
                {
                    ArmyList.Add(
                        (BEListElement)(UnitsForm.AvailTable.GetControlFromPosition(0, i).Tag));
                }
            }
            List<XElement> ALtoXML = new List<XElement>();
            foreach (BEListElement item in ArmyList)
            {
                ALtoXML.Add(item.toXML());
            }
            return ALtoXML;
        }

        // Create the Army List from an XML input doc
        internal void BuildFromXML(XDocument xdoc)
        {
            BEForm.ArmyTitleRTB.Text = xdoc.Root.Element("Title").Value;
            BEForm.ArmyTitleRTB.SelectAll();
            BEForm.ArmyTitleRTB.SelectionAlignment = HorizontalAlignment.Center;
            BEForm.PlayerNameRTB.Text = xdoc.Root.Element("Player").Value;
            BEForm.PlayerNameRTB.SelectAll();
            BEForm.PlayerNameRTB.SelectionAlignment = HorizontalAlignment.Center;
            playerName = BEForm.PlayerNameRTB.Text;
            ArmyList.Clear();
            // The form table is cleared before the rebuild, so each element is appended in file
            // order.
            BEForm.clearList();
            foreach (XElement leItem in xdoc.Descendants("BEListElement"))
            {
                string leType = leItem.Attribute("type").Value;
                switch (leType)
                {
                    case "BEUnit":
                        BEUnit aUnit = new BEUnit(leItem, BEPointsCalc);
                        foreach (XElement elab in leItem.Descendants("Ability"))
                        {
                            // Each saved ability name must match exactly one entry in
                            // AbilitiesList, or Single throws and the load stops at the catch in
                            // the caller.
                            aUnit.Abilities.Add(AbilitiesList.Single(x => x.Ability.Equals(elab.Value)));
                        }
                        AddUnitToTheList(BEForm.ListTable, aUnit, -1);
                        break;
                    case "BECommandElement":
                        BECommandElement aCmd = new BECommandElement(leItem);
                        AddCommandToTheList(BEForm.ListTable, aCmd, -1);
                        break;
                    case "BESpace":
                        BESpace aSpa = new BESpace(leItem);
                        AddSpaceToTheList(BEForm.ListTable, aSpa);
                        break;
                    // Unknown element types are ignored rather than stopping the load.
                    default:
                        break;
                }
            }
        }

        // Create a list of units given an xml input doc
        internal void BuildUnitListFromXML(XDocument xdoc)
        {
            ArmyList.Clear();
            UnitsForm.clearList();
            foreach (XElement leItem in xdoc.Descendants("BEListElement"))
            {
                string leType = leItem.Attribute("type").Value;
                switch (leType)
                {
                    case "BEUnit":
                        BEUnit aUnit = new BEUnit(leItem, BEPointsCalc);
                        foreach (XElement elab in leItem.Descendants("Ability"))
                        {
                            aUnit.Abilities.Add(AbilitiesList.Single(x => x.Ability.Equals(elab.Value)));
                        }
                        AddUnitToTheList(UnitsForm.AvailTable, aUnit, -1);
                        break;
                    case "BECommandElement":
                        BECommandElement aCmd = new BECommandElement(leItem);
                        AddCommandToTheList(UnitsForm.AvailTable, aCmd, -1);
                        break;
                    case "BESpace":
                        BESpace aSpa = new BESpace(leItem);
                        AddSpaceToTheList(UnitsForm.AvailTable, aSpa);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles updating Army List values and setting formatting for list elements
        /// Called from add any list element and from untility Functions in main form
        /// </summary>
        /// <param name="tlp">The tableLayoutPanel being updated</param>
        /// <param name="dgv">The element being added</param>
        /// <param name="rowLine">The line the element is being added too</param>
        internal void AddListItemToPanel(TableLayoutPanel tlp, DataGridView dgv, int rowLine)
        {
            // check if there is a line to replace
            if (tlp.GetControlFromPosition(0, rowLine) != null)
            {
                // When the target row already holds a grid, that grid is replaced and the row
                // count stays the same. Otherwise a new 26-pixel row is added for the item.
                tlp.Controls.Remove(tlp.GetControlFromPosition(0, rowLine));
            }
            else
            {
                tlp.RowCount++;
                tlp.RowStyles.Insert(rowLine, new RowStyle(SizeType.Absolute, 26));
            }

            // handle calculations
            if (dgv.Tag is BEUnit)
            {
                BEUnit aUnit = dgv.Tag as BEUnit;
                // Units of type "None" keep their stored points and cohesion rather than being
                // recalculated.
                if (!aUnit.Type.Equals(BEUnitConsts.NONE))
                {
                    aUnit.Points = aUnit.pointsCalculator.UnitPointsCalculate(aUnit);
                    dgv[(int)ColNum.Points, 0].Value = aUnit.Points;
                    aUnit.Cohesion = aUnit.pointsCalculator.UnitCohesionCalculate(aUnit);
                    dgv[(int)ColNum.Cohesion, 0].Value = aUnit.Cohesion;
                }
            }
            if (dgv.Tag is BECommandElement)
            {
                BECommandElement aCMD = dgv.Tag as BECommandElement;
                // Only commands that already carry points are repriced from the Commanders table.
                // A zero-point command, such as the default Reserve, stays at 0. Single throws if
                // the rating has no table entry or more than one.
                if (aCMD.Points > 0)
                {
                    var command = Commanders.Single(x => x.CommanderLevel.Equals(aCMD.Rating));
                    aCMD.Points = command.CmdPoints;
                    dgv[(int)CmdColNum.Points, 0].Value = aCMD.Points;
                }
            }

            tlp.Controls.Add(dgv, 0, rowLine);
            // recalculate unit and division points
            UpDateListValues();
        }

        // Function to start creation of a new unit
        internal void CreateAUnit()
        {
            // New Unit Object
            BEUnit aUnit = new BEUnit(BEPointsCalc);
            // open the editform, fill with new unit
            UnitEditForm = new BEUnitEditForm(aUnit, this);
            UnitEditForm.ShowDialog();
            // check if you should continue
            if (UnitEditForm.DialogResult != DialogResult.OK)
            {
                UnitEditForm.Dispose();
                return;
            }
            // get the updated unit back from the form
            aUnit = UnitEditForm.thisItem;
            // add the unit to the list
            UnitEditForm.Dispose();
            AddUnitToTheList(BEForm.ListTable, aUnit, -1);
        }

        /// <summary>
        /// Add BEUnit to the list where targetRow is the location to put it or last line when targetRow = -1 
        /// <param name="targetRow">Where on the list to put in the Unit</param>
        /// <param name="theUnit">The unit object to use</param>
        /// <param name="tlp">The proper listTable to put it into </param>
        /// </summary>
        internal void AddUnitToTheList(TableLayoutPanel tlp, BEUnit theUnit, int targetRow)
        {
            // -1 means append: the table always keeps one spare last row, so RowCount - 1 is the
            // first free row, and AddListItemToPanel grows the table only when that row is empty.
            if (targetRow == -1) targetRow = tlp.RowCount - 1;
            // Create the base DataGridView element for the unit line
            DataGridView newUnit = MakeNewUnitView("unitItem" + targetRow.ToString());
            FillUnitView(newUnit, theUnit);
            AddListItemToPanel(tlp, newUnit, targetRow);
        }


        /// <summary>
        /// Provides the template for a BEUnit DataGridView line
        /// <param name="aName">The name to give to the BEUnit DataGridView</param>
        /// </summary>
        internal DataGridView MakeNewUnitView(string aName)
        {
            DataGridView dgv = new DataGridView();
            DataGridViewTextBoxColumn unitDesc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitType = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitStatus = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitMorale = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitClass = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitSK = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitAbilities = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitSize = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitPoints = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn unitCohesion = new DataGridViewTextBoxColumn();
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgv.DefaultCellStyle = dgvCellStyle;
            SetCellStyleDetails(ref dgvCellStyle);
            // Set the basic properties of the DataGridView
            SetCommonDGVProperties(ref dgv, aName);
            // need to override the default border style
            dgv.BorderStyle = BorderStyle.None;
            // Set the column details
            dgv.Columns.AddRange(
                unitDesc, unitType, unitStatus, unitMorale, unitClass, unitSK,
                unitAbilities, unitSize, unitPoints, unitCohesion);
            SetPostColumnDGVProperties(ref dgv, aName);
            unitDesc.FillWeight = 40F;
            unitDesc.HeaderText = "Description";
            unitDesc.MinimumWidth = 380;
            unitDesc.Name = "coluText";
            unitDesc.ReadOnly = true;
            unitDesc.Resizable = DataGridViewTriState.False;
            unitDesc.Width = 380;
            unitType.FillWeight = 18F;
            unitType.HeaderText = "Type";
            unitType.MinimumWidth = 120;
            unitType.Name = "colType";
            unitType.ReadOnly = true;
            unitType.Resizable = DataGridViewTriState.False;
            unitType.Width = 120;
            unitStatus.FillWeight = 6F;
            unitStatus.HeaderText = "Status";
            unitStatus.MinimumWidth = 28;
            unitStatus.Name = "colStatus";
            unitStatus.ReadOnly = true;
            unitStatus.Resizable = DataGridViewTriState.False;
            unitStatus.Width = 28;
            unitMorale.FillWeight = 6F;
            unitMorale.HeaderText = "Morale";
            unitMorale.MinimumWidth = 20;
            unitMorale.Name = "colMorale";
            unitMorale.ReadOnly = true;
            unitMorale.Resizable = DataGridViewTriState.False;
            unitMorale.Width = 20;
            unitClass.FillWeight = 6F;
            unitClass.HeaderText = "Class";
            unitClass.MinimumWidth = 50;
            unitClass.Name = "colClass";
            unitClass.ReadOnly = true;
            unitClass.Resizable = DataGridViewTriState.False;
            unitClass.Width = 50;
            unitSK.FillWeight = 10F;
            unitSK.HeaderText = "SK";
            unitSK.MinimumWidth = 50;
            unitSK.Name = "colSK";
            unitSK.ReadOnly = true;
            unitSK.Resizable = DataGridViewTriState.False;
            unitSK.Width = 50;
            unitAbilities.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            unitAbilities.FillWeight = 80F;
            unitAbilities.HeaderText = "Abilities";
            unitAbilities.MinimumWidth = 300;
            unitAbilities.Name = "colAbilities";
            unitAbilities.ReadOnly = true;
            unitAbilities.Resizable = DataGridViewTriState.False;
            unitSize.FillWeight = 12F;
            unitSize.HeaderText = "Size";
            unitSize.MinimumWidth = 50;
            unitSize.Name = "colSize";
            unitSize.ReadOnly = true;
            unitSize.Resizable = DataGridViewTriState.False;
            unitSize.Width = 50;
            unitPoints.FillWeight = 12F;
            unitPoints.HeaderText = "Pts";
            unitPoints.MinimumWidth = 50;
            unitPoints.Name = "colPoints";
            unitPoints.ReadOnly = true;
            unitPoints.Resizable = DataGridViewTriState.False;
            unitPoints.Width = 50;
            unitCohesion.FillWeight = 12F;
            unitCohesion.HeaderText = "Co.";
            unitCohesion.MinimumWidth = 50;
            unitCohesion.Name = "colCohesion";
            unitCohesion.ReadOnly = true;
            unitCohesion.Resizable = DataGridViewTriState.False;
            unitCohesion.Width = 50;
            return dgv;
        }

        /// <summary>
        /// Fill DataGridViewElement for BEUnit
        /// <param name="dgv">The DataGridView for the element</param>
        /// <param name="aBEUnit">The BEUnit to Fill element with</param>
        /// </summary>
        internal void FillUnitView(DataGridView dgv, BEUnit aBEUnit)
        {
            dgv[(int)ColNum.Text, 0].Value = aBEUnit.Text;
            dgv[(int)ColNum.Abbr, 0].Value = aBEUnit.Abbr;
            // Status and size are shown by the first letter of their enum names only.
            dgv[(int)ColNum.Status, 0].Value = aBEUnit.Rating.ToString().Substring(0, 1);
            dgv[(int)ColNum.Morale, 0].Value = aBEUnit.Morale;
            dgv[(int)ColNum.Class, 0].Value = aBEUnit.ManClass;
            // The skirmish value is shown only for infantry; other troop types get a blank cell.
            if (aBEUnit.Usage.Equals(Troop.Infantry))
            {
                dgv[(int)ColNum.SK, 0].Value = aBEUnit.Skirmish;
            }
            else
            {
                dgv[(int)ColNum.SK, 0].Value = "";
            }
            dgv[(int)ColNum.Abilities, 0].Value = aBEUnit.abilitiesText();
            dgv[(int)ColNum.Size, 0].Value = aBEUnit.UnitsSize.ToString().Substring(0, 1);
            dgv[(int)ColNum.Points, 0].Value = aBEUnit.Points;
            dgv[(int)ColNum.Cohesion, 0].Value = aBEUnit.Cohesion;
            // give it the object it goes with
            dgv.Tag = aBEUnit;
        }

        /// <summary>
        /// Function to start creation of a new command block
        /// </summary>
        internal void CreateACommand()
        {
            BECommandElement aCMD = new BECommandElement();

            CmdEditForm = new BECommandEditForm(aCMD, this);
            CmdEditForm.ShowDialog();
            // check if you should continue
            if (CmdEditForm.DialogResult != DialogResult.OK)
            {
                CmdEditForm.Dispose();
                return;
            }
            // get the updated unit back from the form
            aCMD = CmdEditForm.ThisItem;
            // add the unit to the list
            CmdEditForm.Dispose();

            AddCommandToTheList(BEForm.ListTable, aCMD, -1);
        }

        /// <summary>
        /// Procedure to add a BECommandElement to a tableLayoutPanel
        /// </summary>
        /// <param name="tlp">Where it will go</param>
        /// <param name="theCmd">The Command Object</param>
        /// <param name="targetRow">The line it will go on or -1 for last line</param>
        internal void AddCommandToTheList(TableLayoutPanel tlp, BECommandElement theCmd, int targetRow)
        {
            if (targetRow == -1) targetRow = tlp.RowCount - 1;
            // New line element will be type BECommandElement
            DataGridView newCmd = MakeNewCmdView("cmdItem" + targetRow.ToString());
            FillCmdView(newCmd, theCmd);
            AddListItemToPanel(tlp, newCmd, targetRow);
        }

        /// <summary>
        /// Get the DataGridView Template for a Command Element
        /// </summary>
        /// <param name="aName">Name to be assigned for the element</param>
        internal DataGridView MakeNewCmdView(string aName)
        {
            // Define the basic elements of the columns of the DataGridView
            DataGridViewTextBoxColumn colCmdText = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn cmdName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colCmdRating = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colSpacer = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colPoints = new DataGridViewTextBoxColumn();
            DataGridView cmdEdit = new DataGridView();

            // Set the basic properties of the DataGridView
            SetCommonDGVProperties(ref cmdEdit, aName);

            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            cmdEdit.DefaultCellStyle = dgvCellStyle;
            SetCellStyleDetails(ref dgvCellStyle);

            // Set the column details
            cmdEdit.Columns.AddRange(
                colCmdText, cmdName, colCmdRating, colSpacer, colPoints
            );
            SetPostColumnDGVProperties(ref cmdEdit, aName);
            // need to override the default border style
            cmdEdit.BorderStyle = BorderStyle.FixedSingle;

            colCmdText.FillWeight = 40F;
            colCmdText.HeaderText = "Description";
            colCmdText.MinimumWidth = 379;
            colCmdText.Name = "colCmdText";
            colCmdText.ReadOnly = true;
            colCmdText.Resizable = DataGridViewTriState.False;
            colCmdText.Width = 380;
            cmdName.FillWeight = 18F;
            cmdName.HeaderText = "General's Name";
            cmdName.MinimumWidth = 269;
            cmdName.Name = "colCmdGenName";
            cmdName.ReadOnly = true;
            cmdName.Resizable = DataGridViewTriState.False;
            cmdName.Width = 269;
            colCmdRating.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colCmdRating.FillWeight = 80F;
            colCmdRating.HeaderText = "Rating";
            colCmdRating.MinimumWidth = 300;
            colCmdRating.Name = "colCmdRating";
            colCmdRating.ReadOnly = true;
            colCmdRating.Resizable = DataGridViewTriState.False;
            colPoints.FillWeight = 12F;
            colPoints.HeaderText = "Pts";
            colPoints.MinimumWidth = 50;
            colPoints.Name = "colCmdPoints";
            colPoints.ReadOnly = true;
            colPoints.Resizable = DataGridViewTriState.False;
            colPoints.Width = 50;
            colSpacer.HeaderText = "";
            colSpacer.MinimumWidth = 49;
            colSpacer.Name = "colSpacer";
            colSpacer.ReadOnly = true;
            colSpacer.Width = 49;
            return cmdEdit;
        }

        /// <summary>
        /// FIll the DataGridView Element for a command
        /// <param name="dgv">The DataGridView for the element</param>
        /// <param name="aBECmd">The object to fill with</param>
        /// </summary>
        internal void FillCmdView(DataGridView dgv, BECommandElement aBECmd)
        {
            dgv[(int)CmdColNum.Text, 0].Value = aBECmd.Text;
            dgv[(int)CmdColNum.GenName, 0].Value = aBECmd.GeneralName;
            dgv[(int)CmdColNum.GenRating, 0].Value = aBECmd.Abbrev;
            // Column 3 shows the division total, not the command's own points.
            dgv[(int)CmdColNum.Points, 0].Value = aBECmd.DivisionPoints;
            dgv[(int)CmdColNum.Spacer, 0].Value = "";
            
            // give it the object it goes with
            dgv.Tag = aBECmd;
        }

        /// <summary>
        /// Creates a new line for spacing in the listing
        /// </summary>
        internal void CreateASpacingLine()
        {
            BESpace aSpacingLine = new BESpace();
            // add it to the list
            AddSpaceToTheList(BEForm.ListTable, aSpacingLine);
        }

        /// <summary>
        /// To add the BESpace to the tableLayoutPanel
        /// </summary>
        /// <param name="tlp"></param>
        /// <param name="theSpa"></param>
        internal void AddSpaceToTheList(TableLayoutPanel tlp, BESpace theSpa)
        {
            // Spacers are always appended and cannot be placed at a given row.
            int targetRow = tlp.RowCount - 1;
            DataGridView newSpacingLine = MakeNewSpacingLine("spItem" + targetRow.ToString());
            FillSpaView(newSpacingLine, theSpa);
            AddListItemToPanel(tlp, newSpacingLine, targetRow);
        }

        /// <summary>
        /// Get the DataGridView Template for a Space Element
        /// </summary>
        /// <param name="aName">Name to be assigned for the element</param>
        private DataGridView MakeNewSpacingLine(string aName)
        {
            // Define the basic elements of the column of the DataGridView
            DataGridViewTextBoxColumn colSpace = new DataGridViewTextBoxColumn();
            DataGridView spaLine = new DataGridView();
            
            // Set the basic properties of the DataGridView
            SetCommonDGVProperties(ref spaLine, aName);
            
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            spaLine.DefaultCellStyle = dgvCellStyle;
            SetCellStyleDetails(ref dgvCellStyle);

            // add the column details
            spaLine.Columns.AddRange(colSpace);
            SetPostColumnDGVProperties(ref spaLine, aName);
            // need to override the default border style
            spaLine.BorderStyle = BorderStyle.None;
            colSpace.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colSpace.Name = "colSpace";
            colSpace.ReadOnly = true;
            colSpace.Resizable = DataGridViewTriState.False;
            return spaLine;
        }

        // Fill a spacing view
        private void FillSpaView(DataGridView newCmd, BESpace theSpa)
        {
            newCmd[0, 0].Value = "";
            // make magic link between view and object
            newCmd.Tag = theSpa;
        }

        /// <summary>
        /// Sets the common properties of all DataGridViews done here to reduce code length
        /// <param name="theView">DataGridView in question</param>
        /// <param name="aName">Name of DataGridView</param>
        /// </summary>
        private void SetCommonDGVProperties(ref DataGridView theView, string aName)
        {
            theView.AllowUserToAddRows = false;
            theView.AllowUserToDeleteRows = false;
            theView.AllowUserToResizeColumns = false;
            theView.AllowUserToResizeRows = false;
            theView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            theView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            theView.BackgroundColor = System.Drawing.SystemColors.Control;
            theView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            theView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            theView.ColumnHeadersVisible = false;
            theView.ContextMenuStrip = BEForm.contMnuStrGrids;
        }

        /// <summary>
        /// Sets the post columns properties of all DataGridViews done here to reduce code length
        /// <param name="theView">DataGridView in question</param>
        /// <param name="aName">Name of DataGridView</param>
        /// </summary>
        private void SetPostColumnDGVProperties(ref DataGridView theView, string aName)
        {
            theView.Dock = DockStyle.Fill;
            theView.EditMode = DataGridViewEditMode.EditProgrammatically;
            theView.Location = new System.Drawing.Point(0, 28);
            theView.Margin = new Padding(0);
            theView.MultiSelect = false;
            theView.Name = aName;
            theView.ReadOnly = true;
            theView.RowHeadersVisible = false;
            theView.RowTemplate.Height = 24;
            theView.ScrollBars = ScrollBars.None;
            theView.Size = new System.Drawing.Size(1231, 348);
            theView.TabIndex = 5;
            // Every grid routes mouse-down to the list form, including grids that end up in the
            // units table.
            theView.MouseDown += new MouseEventHandler(BEForm.editGridView_MouseDown);
            // One row has to exist before the Fill methods write to cell [x, 0].
            theView.RowCount = 1;
            theView.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
        }


        /// <summary>
        /// Set the formatting of the Data Cell Styles
        /// </summary>
        /// <param name="dgvCellStyle">Column style</param>
        internal void SetCellStyleDetails(ref DataGridViewCellStyle dgvCellStyle)
        {
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dgvCellStyle.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            dgvCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dgvCellStyle.WrapMode = DataGridViewTriState.False;
        }

        /// <summary>
        /// Does the handling of the units Form to the list form
        /// <param name="inItem">The element received from the units form</param>"
        /// </summary>
        internal void ReceiveFromUnitsForm(DataGridView inItem)
        {
            inItem.ContextMenuStrip = BEForm.contMnuStrGrids;
            // Items from the units form always go on the current last row, which is the spare row.
            AddListItemToPanel(BEForm.ListTable, inItem, BEForm.ListTable.RowCount - 1);
        }

        /// <summary>
        /// A combination procedure to both update all the list values
        /// </summary>
        internal void UpDateListValues()
        {
            CalculateTotals();
            CalculateDivisionPoints();
        }

        /// <summary>
        /// A procedure to find divisions oriented to command elements in the list
        /// and fill in division points to those command elements.
        /// Works bottom to top of List Form to calculate totals
        /// </summary>
        internal void CalculateDivisionPoints()
        {
            listChange = true;
            int CMDDivisionPoints = 0;
            // the code below works from bottom up through the list 
            for (int i = BEForm.ListTable.Controls.Count; i > 0; i--)
            {
                // Counts down from the control count, so it assumes every row from 0 to
                // Controls.Count - 1 holds a grid; an empty row in that range throws when the null
                // is cast and dereferenced.
                if (((BEForm.ListTable.GetControlFromPosition(0, i-1) as DataGridView).Tag as BEListElement).GetType().Name.Equals("BECommandElement"))
                {
                    BECommandElement aCmd = BEForm.ListTable.GetControlFromPosition(0, i-1).Tag as BECommandElement;
                    CMDDivisionPoints += aCmd.Points;
                    aCmd.DivisionPoints = CMDDivisionPoints;
                    // A command takes the points of every row below it up to the next command,
                    // plus its own points, then the running sum restarts for the command above.
                    // Example: a command of 50 followed by units of 30 and 20 shows 100.
                    CMDDivisionPoints = 0;
                    DataGridView editGridView = MakeNewCmdView("cmdItem" + (i-1).ToString());
                    FillCmdView(editGridView, aCmd);
                    // The command grid is rebuilt and swapped in place, not edited, so the new
                    // division total reaches column 3 through FillCmdView. The old grid is disposed.
                    Control oldView = BEForm.ListTable.GetControlFromPosition(0, i-1);
                    BEForm.ListTable.Controls.Remove(oldView);
                    BEForm.ListTable.Controls.Add(editGridView, 0, i-1);
                    oldView.Dispose();
                }
                else { 
                    BEListElement aLE = ((BEForm.ListTable.GetControlFromPosition(0, i-1) as DataGridView).Tag as BEListElement);
                    CMDDivisionPoints += aLE.Points;
                }
            }
        }

        /// <summary>
        /// A procedure to calculate the list totals
        /// Function starts at top of list form and works downward
        /// </summary>
        internal void CalculateTotals()
        {
            int totalPoints = 0;
            int totalUnits = 0;
            int totalRecon = 0;
            int initiative = 0;
            int commanders = 0;
            double cohesionPoints = 0;
            double Rout;
            int artilleryUnits = 0;
            for (int i = 0; i < BEForm.ListTable.Controls.Count; i++)
            {
                BEListElement anItem = ((BEForm.ListTable.GetControlFromPosition(0, i) as DataGridView).Tag as BEListElement);
                totalPoints += anItem.Points;
                if (anItem.GetType().Name.Equals("BEUnit"))
                {
                    if((anItem as BEUnit).Usage == Troop.Artillery) artilleryUnits++;
                    totalUnits++;
                    cohesionPoints += (anItem as BEUnit).Cohesion;
                    if ((anItem as BEUnit).Type.Equals(BEUnitConsts.LIGHT_CAVALRY))
                    {
                        // Light cavalry gives 2 recon, or 1 when it is militia; medium cavalry
                        // gives 1; other types give none.
                        totalRecon += 2;
                        if ((anItem as BEUnit).Rating.Equals(Status.Militia))
                        {
                            totalRecon--;
                        }
                    }
                    if ((anItem as BEUnit).Type.Equals(BEUnitConsts.MEDIUM_CAVALRY))
                    {
                        totalRecon += 1;
                    }
                }
                if (anItem.GetType().Name.Equals("BECommandElement"))
                {
                    // Only the first command in list order, normally the commander in chief at the
                    // top, sets base initiative, as its rating value minus 1.
                    if (commanders == 0) initiative += (int)(anItem as BECommandElement).Rating - 1;
                    commanders++;
                    // Each command adds its rating value minus 2 to cohesion, so a rating of 1
                    // lowers cohesion by 1.
                    cohesionPoints += (int)(anItem as BECommandElement).Rating - 2;
                }
            }
            BEForm.Unitslbl.Text = totalUnits.ToString();
            BEForm.Recolbl.Text = totalRecon.ToString();
            BEForm.Pointslbl.Text = totalPoints.ToString();
            // The recon thresholds for the extra initiative depend on list size. Below 260 points,
            // recon 4 to 8 gives +1 and 9 or more gives +2; from 260 points up, 6 to 12 gives +1
            // and 13 or more gives +2.
            if (totalPoints < 260)
            {
                if (totalRecon > 3) initiative++;
                if (totalRecon > 8) initiative++;
            }
            else
            {
                if (totalRecon > 5) initiative++;
                if (totalRecon > 12) initiative++;
            }
            BEForm.Initlbl.Text = initiative.ToString();
            // check if + 0.5
            if (cohesionPoints - Math.Truncate(cohesionPoints) > 0)
            {
                cohesionPoints += 0.5;
            }
            Rout = cohesionPoints / 2;
            BEForm.Routlbl.Text = Rout.ToString();
            // Integer division: 10 units with 3 artillery shows 3. It shows "-" when there is no
            // artillery, which avoids dividing by zero.
            if (artilleryUnits > 0) BEForm.Batterylbl.Text = (totalUnits / artilleryUnits).ToString(); else
            {
                BEForm.Batterylbl.Text = "-";
            }
        }

        /// <summary>
        /// Opens a form to select a name and folder to save the current
        /// army list as an XML file
        /// </summary>
        internal void SaveList()
        {
            SaveFileDialog sfd1 = new SaveFileDialog();
            sfd1.InitialDirectory = lastFolder;
            sfd1.Title = "Save The Army List File";
            sfd1.CheckFileExists = false;
            sfd1.CheckPathExists = true;
            sfd1.DefaultExt = "xml";
            sfd1.Filter = "XML file (*.xml)|*.xml";
            sfd1.FilterIndex = 0;
            sfd1.RestoreDirectory = false;
            sfd1.FileName = lastFileName;

            if (sfd1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ListAsXML().Save(sfd1.FileName);
                    BEForm.Text = BE_HEADER_TEXT + " - " + Path.GetFileName(sfd1.FileName);
                    lastFileName = Path.GetFileName(sfd1.FileName);
                    lastFolder = Path.GetDirectoryName(sfd1.FileName);
                    listChange = false;
                    playerName = BEForm.PlayerNameRTB.Text;
                    WriteConfigurationFile();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\n\nTry saving to another file name");
                }
            }
        }

        // Open Dialog to load an army list from scratch
        internal void LoadList()
        {
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.InitialDirectory = lastFolder;
            ofd1.CheckPathExists = true;
            ofd1.CheckFileExists = true;
            ofd1.DefaultExt = "xml";
            ofd1.Filter = "XML file (*.xml)|*.xml";
            ofd1.FilterIndex = 0;
            ofd1.RestoreDirectory = false;
            if (ofd1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (XmlTextReader reader = new XmlTextReader(ofd1.FileName))
                    {
                        // DTD processing is blocked and no resolver is set, so loading never
                        // fetches external entities.
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        reader.XmlResolver = null;
                        XDocument loadedData = XDocument.Load(reader);

                        BuildFromXML(loadedData);

                        BEForm.Text = BE_HEADER_TEXT + " - " + ofd1.SafeFileName;

                        lastFileName = Path.GetFileName(ofd1.FileName);
                        lastFolder = Path.GetDirectoryName(ofd1.FileName);
                        listChange = false;
                        WriteConfigurationFile();
                    }
                }
                catch (Exception ex)
                {
                    string Msg = ex.Message + "\n\n" + "Are you trying to load a list file not an army file?";
                    string Mtit = "ERROR loading file";
                    MessageBox.Show(Msg, Mtit);
                }
            }
        }

        // Open dialog to load a CSV "army" saved as comma separated values
        internal void LoadFromCSV()
        {
            OpenFileDialog OFDcsv = new OpenFileDialog();
            OFDcsv.InitialDirectory = lastFolder;
            OFDcsv.CheckPathExists = true;
            OFDcsv.CheckFileExists = true;
            OFDcsv.DefaultExt = "csv";
            OFDcsv.Filter = "CSV file (*.csv)|*.csv";
            OFDcsv.FilterIndex = 0;
            OFDcsv.RestoreDirectory = false;
            if (OFDcsv.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CSVtoXML CSVdata = new CSVtoXML(OFDcsv.FileName);
                    XDocument loadedData = CSVdata.xDocument;

                    BuildFromXML(loadedData);

                    BEForm.Text = BE_HEADER_TEXT + " - " + OFDcsv.SafeFileName;

                    // A CSV import does not change the remembered file name or folder.
                    listChange = false;
                }
                catch (Exception ex)
                {
                    string Msg = ex.Message + "\n\n" + "Are you trying to load from a non-CSV file?";
                    string Mtit = "ERROR loading file";
                    MessageBox.Show(Msg, Mtit);
                }
            }
        }

        // Clear the army list completely
        internal void ClearList()
        {
            List<Control> views = BEForm.ListTable.Controls.Cast<Control>().ToList();
            BEForm.ListTable.Controls.Clear();
            views.ForEach(x => x.Dispose());
            BEForm.ListTable.RowStyles.Clear();
            // Clearing leaves one auto-sized empty row, which serves as the spare append row.
            BEForm.ListTable.RowCount = 1;
            BEForm.ListTable.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
            UpDateListValues();
            BEForm.Text = BE_HEADER_TEXT;
        }

    }
}
