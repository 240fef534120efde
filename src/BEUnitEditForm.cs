/*
 * Dialog that edits one unit by clicks in list boxes filled from the army list's point tables,
 * with the result shown in a single grid row. Each click sets one property on the copy in
 * thisItem, asks that unit's points calculator for new points and cohesion, and writes the changed
 * cells into row 0. Picking a different unit type throws away the copy and starts a fresh unit of
 * that type, then refills the morale and ability boxes, which depend on the type. Whoever opens
 * the dialog reads thisItem once it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BEArmyLists {
    public class BEUnitEditForm : Form {
        /// <summary>
        /// Abilities offered for the current unit: those for its own troop type first, then those
        /// for all troops; rebuilt by fillAbilitiesBox on each type change.
        /// </summary>
        readonly List<BEAbility> abBoxList = new List<BEAbility>();
        internal DataGridView editGridView;
        ListBox listBoxUnitType;
        ListBox listBoxStatus;
        ListBox listBoxMorale;
        ListBox listBoxClass;
        ListBox listBoxSkirmisher;
        ListBox listBoxAbilities;
        ListBox listBoxSize;

        /// <summary>
        /// Point entry of the current unit type; fillMoraleBox reads its MoralePoints, so it must
        /// be set before that call.
        /// </summary>
        internal BEUnitPoints selectedUnit;
        /// <summary>
        /// Type of thisItem at the last rebuild; a click on the type box only starts a new unit
        /// when the picked type differs, so clicking the same type again keeps the edits.
        /// </summary>
        string currentUnitType;
        TextBox txtBoxDesc;
        DataGridViewTextBoxColumn colText;
        DataGridViewTextBoxColumn colType;
        DataGridViewTextBoxColumn colStatus;
        DataGridViewTextBoxColumn colMorale;
        DataGridViewTextBoxColumn colClass;
        DataGridViewTextBoxColumn colSK;
        DataGridViewTextBoxColumn colAbilities;
        DataGridViewTextBoxColumn colSize;
        DataGridViewTextBoxColumn colPoints;
        DataGridViewTextBoxColumn colCohesion;
        Button btnAccept;
        Button btnCancel;
        Label lblUnitName;

        internal BEUnitEditForm(BEUnit aUnit, BEArmyList aList) {
            InitializeComponent();
            // The dialog edits a copy, so Cancel leaves the caller's unit as it was.
            thisItem = BEUnit.duplicateUnit(aUnit);
            thisList = aList;
            // Height is set only after binding because fullHeight counts the bound items.
            listBoxUnitType.DisplayMember = "Abbr";
            listBoxUnitType.DataSource = thisList.UnitPoints;
            listBoxUnitType.Height = fullHeight(listBoxUnitType);
            // Clearing the selection made by binding leaves nothing marked until
            // highlistInListBoxes selects the unit's own values.
            listBoxUnitType.ClearSelected();

            listBoxStatus.DataSource = thisList.StatusPoints;
            listBoxStatus.Height = fullHeight(listBoxStatus);
            listBoxStatus.ClearSelected();

            listBoxClass.DataSource = thisList.ClassPoints;
            listBoxClass.Height = fullHeight(listBoxClass);
            listBoxClass.ClearSelected();

            listBoxSkirmisher.DataSource = thisList.Skirmishers;
            listBoxSkirmisher.Height = fullHeight(listBoxSkirmisher);
            listBoxSkirmisher.ClearSelected();

            // These letters become a UnitSize in setUnitSize together with the unit's troop type.
            listBoxSize.DataSource = new List<string> { "S", "M", "L" };
            listBoxSize.Height = fullHeight(listBoxSize);
            listBoxSize.ClearSelected();

            // The grid holds one row, and every update in this form writes to row 0.
            editGridView.Rows.Add(1);
            // A unit with no type yet leaves only the type box to choose from; the morale box
            // stays empty until a type is picked.
            if (thisItem.Type.Equals(BEUnitConsts.NONE)) {
                changeListBoxStates(false);
            } else {
                // Single throws unless exactly one table entry has the unit's type.
                selectedUnit = thisList.UnitPoints.Single(x => x.Type.Equals(thisItem.Type));
                fillMoraleBox();
                fillAbilitiesBox();
                // Skirmisher choice is open only to infantry.
                listBoxSkirmisher.Enabled = thisItem.Usage.Equals(Troop.Infantry);
                getItemPoints();
                getCohesionValue();
                // Runs after the morale and ability boxes are filled, since it searches their
                // items.
                highlistInListBoxes();
                showInGrid();
            }
            currentUnitType = thisItem.Type;
        }

        protected override CreateParams CreateParams {
            get {
                // Class style that disables the window's close button, so the dialog closes
                // through Accept or Cancel.
                const int CP_NOCLOSE_BUTTON = 0x200;
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        void fillAbilitiesBox() {
            abBoxList.Clear();
            abBoxList.AddRange(thisList.AbilitiesList.Where(ab => ab.Usage.Equals(thisItem.Usage)).ToList());
            abBoxList.AddRange(thisList.AbilitiesList.Where(ab => ab.Usage.Equals(Troop.All)).ToList());
            listBoxAbilities.ClearSelected();
            // Setting DataSource to the same list again would not refresh the box, so it is
            // cleared first.
            listBoxAbilities.DataSource = null;
            listBoxAbilities.DataSource = abBoxList;
            listBoxAbilities.Height = fullHeight(listBoxAbilities);
        }

        void fillMoraleBox() {
            listBoxMorale.Items.Clear();
            int maxMor = selectedUnit.MoralePoints.Length;
            // Index 0 is skipped and only levels with points above zero are offered; for
            // MoralePoints {0, 0, 5, 8, 0} the box shows "2" and "3".
            for (int i = 1; i < maxMor; i++) {
                if (selectedUnit.MoralePoints[i] > 0) {
                    listBoxMorale.Items.Add(i.ToString());
                }
                listBoxMorale.Height = fullHeight(listBoxMorale);
            }
        }

        /// <summary>
        /// The height that shows every item of a box. Mono's PreferredHeight counts the font height
        /// rather than ItemHeight and leaves out the border, which hid the items of the narrow boxes
        /// behind a scroll bar; on Windows PreferredHeight is already the larger of the two.
        /// </summary>
        static int fullHeight(ListBox box) {
            // With ItemHeight 20 and three items this gives 3 × 20 + 4 = 64 unless PreferredHeight
            // is larger.
            return Math.Max(box.PreferredHeight, box.ItemHeight * box.Items.Count + 4);
        }

        /// <summary>
        /// Builds and places the controls and hooks each list box's MouseClick and the description
        /// box's KeyUp to the handlers below.
        /// </summary>
        void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BEUnitEditForm));
            listBoxUnitType = new ListBox();
            editGridView = new DataGridView();
            colText = new DataGridViewTextBoxColumn();
            colType = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            colMorale = new DataGridViewTextBoxColumn();
            colClass = new DataGridViewTextBoxColumn();
            colSK = new DataGridViewTextBoxColumn();
            colAbilities = new DataGridViewTextBoxColumn();
            colSize = new DataGridViewTextBoxColumn();
            colPoints = new DataGridViewTextBoxColumn();
            colCohesion = new DataGridViewTextBoxColumn();
            listBoxStatus = new ListBox();
            listBoxMorale = new ListBox();
            listBoxClass = new ListBox();
            listBoxSkirmisher = new ListBox();
            listBoxAbilities = new ListBox();
            listBoxSize = new ListBox();
            txtBoxDesc = new TextBox();
            btnAccept = new Button();
            btnCancel = new Button();
            lblUnitName = new Label();
            ((ISupportInitialize)editGridView).BeginInit();
            SuspendLayout();
            // 
            // listBoxUnitType
            // 
            listBoxUnitType.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxUnitType.FormattingEnabled = true;
            listBoxUnitType.ItemHeight = 20;
            listBoxUnitType.Location = new Point(183, 111);
            listBoxUnitType.Name = "listBoxUnitType";
            listBoxUnitType.Size = new Size(88, 144);
            listBoxUnitType.TabIndex = 0;
            listBoxUnitType.MouseClick += listBoxUnitType_MouseClick;
            // 
            // editGridView
            // 
            editGridView.AllowUserToAddRows = false;
            editGridView.AllowUserToDeleteRows = false;
            editGridView.AllowUserToResizeColumns = false;
            editGridView.AllowUserToResizeRows = false;
            editGridView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            editGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            editGridView.BackgroundColor = SystemColors.Control;
            editGridView.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            dataGridViewCellStyle1.ForeColor = SystemColors.Control;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            editGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            editGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            editGridView.Columns.AddRange(new DataGridViewColumn[] { colText, colType, colStatus, colMorale, colClass, colSK, colAbilities, colSize, colPoints, colCohesion });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            editGridView.DefaultCellStyle = dataGridViewCellStyle2;
            editGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            editGridView.Location = new Point(-7, 0);
            editGridView.MultiSelect = false;
            editGridView.Name = "editGridView";
            editGridView.ReadOnly = true;
            editGridView.RowHeadersVisible = false;
            editGridView.RowTemplate.Height = 26;
            editGridView.ScrollBars = ScrollBars.None;
            editGridView.Size = new System.Drawing.Size(1149, 56);
            editGridView.TabIndex = 4;
            // 
            // colText
            // 
            colText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colText.FillWeight = 40F;
            colText.HeaderText = "Description";
            colText.Name = "colText";
            colText.ReadOnly = true;
            colText.Resizable = DataGridViewTriState.True;
            // 
            // colType
            // 
            colType.FillWeight = 6F;
            colType.HeaderText = "Type";
            colType.Name = "colType";
            colType.ReadOnly = true;
            colType.Resizable = DataGridViewTriState.False;
            colType.Width = 76;
            // 
            // colStatus
            // 
            colStatus.FillWeight = 2F;
            colStatus.HeaderText = "Status";
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Width = 86;
            // 
            // colMorale
            // 
            colMorale.FillWeight = 2F;
            colMorale.HeaderText = "Morale";
            colMorale.Name = "colMorale";
            colMorale.ReadOnly = true;
            colMorale.Width = 89;
            // 
            // colClass
            // 
            colClass.FillWeight = 2F;
            colClass.HeaderText = "Class";
            colClass.Name = "colClass";
            colClass.ReadOnly = true;
            colClass.Width = 80;
            // 
            // colSK
            // 
            colSK.FillWeight = 4F;
            colSK.HeaderText = "SK";
            colSK.Name = "colSK";
            colSK.ReadOnly = true;
            colSK.Width = 59;
            // 
            // colAbilities
            // 
            colAbilities.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAbilities.FillWeight = 80F;
            colAbilities.HeaderText = "Abilities";
            colAbilities.Name = "colAbilities";
            colAbilities.ReadOnly = true;
            // 
            // colSize
            // 
            colSize.FillWeight = 4F;
            colSize.HeaderText = "Size";
            colSize.Name = "colSize";
            colSize.ReadOnly = true;
            colSize.Width = 69;
            // 
            // colPoints
            // 
            colPoints.FillWeight = 6F;
            colPoints.HeaderText = "Pts";
            colPoints.Name = "colPoints";
            colPoints.ReadOnly = true;
            colPoints.Width = 61;
            // 
            // colCohesion
            // 
            colCohesion.FillWeight = 4F;
            colCohesion.HeaderText = "Co.";
            colCohesion.Name = "colCohesion";
            colCohesion.ReadOnly = true;
            colCohesion.Width = 63;
            // 
            // listBoxStatus
            // 
            listBoxStatus.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxStatus.FormattingEnabled = true;
            listBoxStatus.ItemHeight = 20;
            listBoxStatus.Location = new Point(277, 111);
            listBoxStatus.Name = "listBoxStatus";
            listBoxStatus.Size = new Size(71, 84);
            listBoxStatus.TabIndex = 1;
            listBoxStatus.MouseClick += listBoxStatus_MouseClick;
            // 
            // listBoxMorale
            // 
            listBoxMorale.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxMorale.FormattingEnabled = true;
            listBoxMorale.ItemHeight = 20;
            listBoxMorale.Location = new Point(378, 111);
            listBoxMorale.Name = "listBoxMorale";
            listBoxMorale.Size = new Size(33, 84);
            listBoxMorale.TabIndex = 5;
            listBoxMorale.MouseClick += listBoxMorale_MouseClick;
            // 
            // listBoxClass
            // 
            listBoxClass.Font = new Font("Microsoft Sans Serif", 12F);
            listBoxClass.FormattingEnabled = true;
            listBoxClass.ItemHeight = 20;
            listBoxClass.Location = new Point(453, 111);
            listBoxClass.Name = "listBoxClass";
            listBoxClass.Size = new Size(20, 24);
            listBoxClass.TabIndex = 6;
            listBoxClass.MouseClick += listBoxClass_MouseClick;
            // 
            // listBoxSkirmisher
            // 
            listBoxSkirmisher.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxSkirmisher.FormattingEnabled = true;
            listBoxSkirmisher.ItemHeight = 20;
            listBoxSkirmisher.Location = new Point(519, 111);
            listBoxSkirmisher.Name = "listBoxSkirmisher";
            listBoxSkirmisher.Size = new Size(57, 84);
            listBoxSkirmisher.TabIndex = 7;
            listBoxSkirmisher.MouseClick += listBoxSkirmisher_MouseClick;
            // 
            // listBoxAbilities
            // 
            listBoxAbilities.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxAbilities.FormattingEnabled = true;
            listBoxAbilities.ItemHeight = 20;
            listBoxAbilities.Location = new Point(669, 111);
            listBoxAbilities.Name = "listBoxAbilities";
            listBoxAbilities.Size = new Size(129, 164);
            listBoxAbilities.TabIndex = 8;
            listBoxAbilities.MouseClick += listBoxAbilities_MouseClick;
            // 
            // listBoxSize
            // 
            listBoxSize.Font = new Font("Microsoft Sans Serif", 12F);
            listBoxSize.FormattingEnabled = true;
            listBoxSize.ItemHeight = 20;
            listBoxSize.Location = new Point(980, 111);
            listBoxSize.Name = "listBoxSize";
            listBoxSize.Size = new Size(23, 44);
            listBoxSize.TabIndex = 9;
            listBoxSize.MouseClick += listBoxSize_MouseClick;
            // 
            // txtBoxDesc
            // 
            txtBoxDesc.BorderStyle = BorderStyle.FixedSingle;
            txtBoxDesc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBoxDesc.Location = new Point(183, 71);
            txtBoxDesc.Name = "txtBoxDesc";
            txtBoxDesc.Size = new Size(393, 26);
            txtBoxDesc.TabIndex = 10;
            txtBoxDesc.KeyUp += txtBoxDesc_KeyUp;
            // 
            // btnAccept
            // 
            btnAccept.BackColor = Color.Tan;
            btnAccept.DialogResult = DialogResult.OK;
            btnAccept.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnAccept.Location = new Point(349, 310);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(75, 44);
            btnAccept.TabIndex = 11;
            btnAccept.Text = "Accept";
            btnAccept.UseVisualStyleBackColor = false;
            btnAccept.Click += btnAccept_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Tan;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new Point(510, 310);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 44);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // lblUnitName
            // 
            lblUnitName.AutoSize = true;
            lblUnitName.Font = new Font("Microsoft Sans Serif", 12F);
            lblUnitName.Location = new Point(12, 71);
            lblUnitName.Name = "lblUnitName";
            lblUnitName.Size = new Size(126, 20);
            lblUnitName.TabIndex = 13;
            lblUnitName.Text = "The Unit's Name";
            // 
            // BEUnitEditForm
            // 
            ClientSize = new Size(1154, 411);
            Controls.Add(lblUnitName);
            Controls.Add(btnCancel);
            Controls.Add(btnAccept);
            Controls.Add(txtBoxDesc);
            Controls.Add(listBoxSize);
            Controls.Add(editGridView);
            Controls.Add(listBoxUnitType);
            Controls.Add(listBoxStatus);
            Controls.Add(listBoxMorale);
            Controls.Add(listBoxClass);
            Controls.Add(listBoxSkirmisher);
            Controls.Add(listBoxAbilities);
            Font = new Font("Microsoft Sans Serif", 13F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            this.MaximumSize = new Size(1170, 450);
            this.MinimumSize = new Size(1170, 450);
            Name = "BEUnitEditForm";
            Text = "Create/Edit a Unit";
            ((ISupportInitialize)editGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Leaves the type and morale boxes alone; the type box must stay usable so a type can be
        /// picked first.
        /// </summary>
        void changeListBoxStates(bool newState) {
            listBoxStatus.Enabled = newState;
            listBoxClass.Enabled = newState;
            listBoxAbilities.Enabled = newState;
            listBoxSkirmisher.Enabled = newState;
            listBoxSize.Enabled = newState;
            btnAccept.Enabled = newState;
            txtBoxDesc.Enabled = newState;
        }

        void listBoxUnitType_MouseClick(object sender, MouseEventArgs e) {
            selectedUnit = (BEUnitPoints)listBoxUnitType.SelectedValue;
            if (!selectedUnit.Type.Equals(currentUnitType)) {
                // A new unit built on the army's points calculator; earlier edits, including the
                // description, are dropped.
                thisItem = new BEUnit(thisList.BEPointsCalc);
                thisItem.SetFromType((BEUnitPoints)listBoxUnitType.SelectedValue);
                currentUnitType = thisItem.Type;
                changeListBoxStates(true);
                fillMoraleBox();
                fillAbilitiesBox();
                listBoxSkirmisher.Enabled = thisItem.Usage.Equals(Troop.Infantry);
                getItemPoints();
                getCohesionValue();
                showInGrid();
                highlistInListBoxes();
            }
        }

        void listBoxStatus_MouseClick(object sender, MouseEventArgs e) {
            BEStatusPoints stat = (BEStatusPoints)listBoxStatus.SelectedValue;
            thisItem.Rating = stat.Status;
            getItemPoints();
            getCohesionValue();
            // The grid shows only the first letter of the status name.
            editGridView[(int)ColNum.Status, 0].Value = thisItem.Rating.ToString().Substring(0, 1);
        }

        void listBoxMorale_MouseClick(object sender, MouseEventArgs e) {
            // Morale items are the level numbers as text, so the text converts straight back to
            // the level.
            thisItem.Morale = Convert.ToInt32(listBoxMorale.SelectedItem.ToString());
            getItemPoints();
            getCohesionValue();
            editGridView[(int)ColNum.Morale, 0].Value = listBoxMorale.SelectedItem.ToString();
        }

        void listBoxClass_MouseClick(object sender, MouseEventArgs e) {
            BEClassPoints con = (BEClassPoints)listBoxClass.SelectedValue;
            thisItem.ManClass = con.Manoeuvre;
            getItemPoints();
            getCohesionValue();
            editGridView[(int)ColNum.Class, 0].Value = con.Manoeuvre.ToString();
        }

        void listBoxSkirmisher_MouseClick(object sender, MouseEventArgs e) {
            BESkirmisherPoints con = (BESkirmisherPoints)listBoxSkirmisher.SelectedValue;
            thisItem.Skirmish = con.Skirmisher;
            getItemPoints();
            getCohesionValue();
            editGridView[(int)ColNum.SK, 0].Value = con.Skirmisher.ToString();
        }

        void listBoxSize_MouseClick(object sender, MouseEventArgs e) {
            // The same letter maps to different sizes for infantry, cavalry and other troops.
            thisItem.UnitsSize = setUnitSize(listBoxSize.SelectedItem.ToString(), thisItem.Usage);
            getItemPoints();
            getCohesionValue();
            editGridView[(int)ColNum.Size, 0].Value = thisItem.UnitsSize.ToString().Substring(0, 1);
        }

        /// <summary>
        /// "S" with Cavalry gives SmallCavalry and "L" with Infantry gives LargeInfantry; any usage
        /// other than infantry or cavalry gets the artillery size, and any letter other than "S" or
        /// "L", "M" included, gives Medium whatever the usage.
        /// </summary>
        UnitSize setUnitSize(string s, Troop trp) {
            switch (s) {
                case "S":
                    switch (trp) {
                        case Troop.Infantry:
                            return UnitSize.SmallInfantry;
                        case Troop.Cavalry:
                            return UnitSize.SmallCavalry;
                        default:
                            return UnitSize.SmallArtillery;
                    }
                case "L":
                    switch (trp) {
                        case Troop.Infantry:
                            return UnitSize.LargeInfantry;
                        case Troop.Cavalry:
                            return UnitSize.LargeCavalry;
                        default:
                            return UnitSize.LargeArtillery;
                    }
                default:
                    return UnitSize.Medium;
            }
        }

        /// <summary>
        /// Toggles the clicked ability: removed if the unit already has it, added otherwise.
        /// </summary>
        void listBoxAbilities_MouseClick(object sender, MouseEventArgs e) {
            BEAbility thisABility = (BEAbility)listBoxAbilities.SelectedValue;
            if (thisItem.Abilities.Contains(thisABility)) {
                thisItem.Abilities.Remove(thisABility);
            } else {
                thisItem.Abilities.Add(thisABility);
            }
            editGridView[(int)ColNum.Abilities, 0].Value = thisItem.abilitiesText();
            getItemPoints();
        }

        /// <summary>
        /// Writes every column of row 0 from thisItem; the Type column shows the abbreviation.
        /// </summary>
        void showInGrid() {
            editGridView[(int)ColNum.Text, 0].Value = thisItem.Text;
            editGridView[(int)ColNum.Abbr, 0].Value = thisItem.Abbr;
            editGridView[(int)ColNum.Status, 0].Value = thisItem.Rating.ToString().Substring(0, 1);
            editGridView[(int)ColNum.Morale, 0].Value = thisItem.Morale;
            editGridView[(int)ColNum.Class, 0].Value = thisItem.ManClass;
            if (thisItem.Usage.Equals(Troop.Infantry)) {
                editGridView[(int)ColNum.SK, 0].Value = thisItem.Skirmish;
            } else {
                // Non-infantry units show a blank skirmisher cell.
                editGridView[(int)ColNum.SK, 0].Value = "";
            }
            editGridView[(int)ColNum.Abilities, 0].Value = thisItem.abilitiesText();
            // First letter of the size name, so SmallCavalry shows "S" and Medium "M", the same
            // letters as the size box.
            editGridView[(int)ColNum.Size, 0].Value = thisItem.UnitsSize.ToString().Substring(0, 1);
            editGridView[(int)ColNum.Points, 0].Value = thisItem.Points;
            editGridView[(int)ColNum.Cohesion, 0].Value = thisItem.Cohesion;
        }

        void highlistInListBoxes() {
            txtBoxDesc.Text = thisItem.Text;
            // Each search matches the box's display text exactly; -1 means no match and that box
            // is left unselected.
            int unitPos = listBoxUnitType.FindStringExact(thisItem.Abbr);
            if (unitPos > -1) {
                listBoxUnitType.SetSelected(unitPos, true);
            }
            int moralePos = listBoxMorale.FindStringExact(thisItem.Morale.ToString());
            if (moralePos > -1) {
                listBoxMorale.SetSelected(moralePos, true);
            }
            // Status and class boxes display their enum names through ToString, so Enum.GetName
            // yields matching text.
            int statusPos = listBoxStatus.FindStringExact(Enum.GetName(typeof(Status), thisItem.Rating));
            if (statusPos > -1) {
                listBoxStatus.SetSelected(statusPos, true);
            }
            int classPos = listBoxClass.FindStringExact(Enum.GetName(typeof(Manoeuvre), thisItem.ManClass));
            if (classPos > -1) {
                listBoxClass.SetSelected(classPos, true);
            }
            int skirmishPos = listBoxSkirmisher.FindStringExact(Enum.GetName(typeof(Skirmisher), thisItem.Skirmish));
            if (skirmishPos > -1) {
                listBoxSkirmisher.SetSelected(skirmishPos, true);
            } else {
                // With no matching skirmisher entry the grid cell is blanked.
                editGridView[(int)ColNum.SK, 0].Value = "";
            }
            int sizePos = listBoxSize.FindStringExact(thisItem.UnitsSize.ToString().Substring(0, 1));
            if (sizePos > -1) {
                listBoxSize.SetSelected(sizePos, true);
            }
            if (thisItem.Abilities.Count() > 0) {
                // Only the unit's first ability is marked in the box.
                listBoxAbilities.SetSelected(listBoxAbilities.FindStringExact(thisItem.Abilities[0].Name),true);
            } else {
                listBoxAbilities.ClearSelected();
            }
        }

        /// <summary>
        /// Runs on every key release, so the unit text and grid follow the box as the user types.
        /// </summary>
        void txtBoxDesc_KeyUp(object sender, KeyEventArgs e) {
            thisItem.Text = txtBoxDesc.Text;
            editGridView[(int)ColNum.Text, 0].Value = thisItem.Text;
        }

        /// <summary>
        /// Returns 0 and leaves the grid alone while the unit has no type; otherwise stores the
        /// calculator's result on the unit and in the Points cell.
        /// </summary>
        int getItemPoints() {
            if (thisItem.Type.Equals(BEUnitConsts.NONE)) {
                return 0;
            } else {
                thisItem.Points = thisItem.pointsCalculator.UnitPointsCalculate(thisItem);
                editGridView[(int)ColNum.Points, 0].Value = thisItem.Points;
                return thisItem.Points;
            }
        }

        /// <summary>
        /// Same pattern as getItemPoints, for the Cohesion cell.
        /// </summary>
        double getCohesionValue() {
            if (thisItem.Type.Equals(BEUnitConsts.NONE)) {
                return 0;
            } else {
                thisItem.Cohesion = thisItem.pointsCalculator.UnitCohesionCalculate(thisItem);
                editGridView[(int)ColNum.Cohesion, 0].Value = thisItem.Cohesion;
                return thisItem.Cohesion;
            }
        }


        /// <summary>
        /// Setting DialogResult OK tells the caller to take thisItem; Cancel leaves it unused.
        /// </summary>
        void btnAccept_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Replaced by a new unit when the type changes, so read it after the dialog closes rather
        /// than keeping an earlier reference.
        /// </summary>
        internal BEUnit thisItem { get; private set; }
        internal BEArmyList thisList { get; private set; }
    }
}
