/*
 * A modal dialog for editing one command element. The constructor works on a duplicate of the
 * element, binds the rating list to the army list's commanders and fills the grid's single row.
 * Key presses in the two text boxes copy the description and general's name into the duplicate and
 * its grid cell. Clicking the rating list copies the chosen commander's level, abbreviation and
 * points into it and enables Accept. Accept and Cancel set DialogResult and close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BEArmyLists
{
    public class BECommandEditForm : Form
    {
        internal DataGridView cmdGridView;
        internal BECommanders selectedCmd;
        private Button btnCancel;
        private Button btnAccept;
        private TextBox txtBoxDesc;
        private DataGridViewTextBoxColumn colCmdText;
        private DataGridViewTextBoxColumn colCmdGenName;
        private DataGridViewTextBoxColumn colCmdRating;
        private DataGridViewTextBoxColumn colCmdPoints;
        private DataGridViewTextBoxColumn colSpacer;
        private ListBox listBoxRating;
        private TextBox txtBoxGenName;

        internal BECommandElement ThisItem { get; private set; }
        internal BEArmyList ThisList { get; private set;  }

        internal BECommandEditForm( BECommandElement aCmd, BEArmyList aList)
        {
            InitializeComponent();
            // The dialog edits a copy, so Cancel leaves the caller's command as it was.
            ThisItem = BECommandElement.duplicateCMD(aCmd);
            ThisList = aList;

            listBoxRating.DisplayMember = "Abbr";
            listBoxRating.DataSource = ThisList.Commanders;
            listBoxRating.Height = listBoxRating.PreferredHeight;
            // Binding a data source selects its first item, so the selection is cleared here.
            // Otherwise an unrated command would look as if it already had a rating.
            listBoxRating.ClearSelected();

            // Users cannot add rows, so the grid starts empty; this creates row 0, which every
            // grid write in the form targets.
            this.cmdGridView.Rows.Add(1);

            // With no rating there is no commander to take points from, so Accept stays off until
            // a rating is clicked.
            if (ThisItem.Rating.Equals(Command.None))
            {
                btnAccept.Enabled = false;
            }
            else
            {
                // Single throws if no commander, or more than one, has this level.
                selectedCmd = ThisList.Commanders.Single(x => x.CommanderLevel.Equals(ThisItem.Rating));
                HighlistInListBoxes();
                ShowInGrid();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // OR-ing 0x200 into the class style removes the title-bar close button, leaving
                // Accept and Cancel as the ways to close.
                const int CP_NOCLOSE_BUTTON = 0x200;
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle |= CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        private void ShowInGrid()
        {
            cmdGridView[(int)CmdColNum.Text, 0].Value = ThisItem.Text;
            cmdGridView[(int)CmdColNum.GenName, 0].Value = ThisItem.GeneralName;
            cmdGridView[(int)CmdColNum.GenRating, 0].Value = ThisItem.ToString();
            // Points come from selectedCmd, not ThisItem, so selectedCmd must be set before this
            // is called.
            cmdGridView[(int)CmdColNum.Points, 0].Value = selectedCmd.CmdPoints;
        }

        private void HighlistInListBoxes()
        {
            txtBoxDesc.Text = ThisItem.Text;
            txtBoxGenName.Text = ThisItem.GeneralName;

            if (!ThisItem.Rating.Equals(Command.None))
            {
                // The index is the rating's numeric value minus one, so a rating of 2 selects the
                // second row. This relies on Commanders being listed in rating order.
                listBoxRating.SelectedIndex = (int)(ThisItem.Rating) - 1;
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BECommandEditForm));
            this.cmdGridView = new DataGridView();
            this.colCmdText = new DataGridViewTextBoxColumn();
            this.colCmdGenName = new DataGridViewTextBoxColumn();
            this.colCmdRating = new DataGridViewTextBoxColumn();
            this.colCmdPoints = new DataGridViewTextBoxColumn();
            this.colSpacer = new DataGridViewTextBoxColumn();
            this.btnCancel = new Button();
            this.btnAccept = new Button();
            this.txtBoxDesc = new TextBox();
            this.txtBoxGenName = new TextBox();
            this.listBoxRating = new ListBox();
            ((ISupportInitialize)this.cmdGridView).BeginInit();
            this.SuspendLayout();
            // 
            // cmdGridView
            // 
            this.cmdGridView.AllowUserToAddRows = false;
            this.cmdGridView.AllowUserToDeleteRows = false;
            this.cmdGridView.AllowUserToResizeColumns = false;
            this.cmdGridView.AllowUserToResizeRows = false;
            this.cmdGridView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.cmdGridView.BackgroundColor = SystemColors.Control;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Window;
            headerStyle.Font = new Font("Microsoft Sans Serif", 13F);
            headerStyle.ForeColor = SystemColors.Control;
            headerStyle.SelectionBackColor = SystemColors.Window;
            headerStyle.SelectionForeColor = SystemColors.Control;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.cmdGridView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.cmdGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cmdGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.colCmdText,
                this.colCmdGenName,
                this.colCmdRating,
                this.colCmdPoints,
                this.colSpacer});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 13F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Window;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.cmdGridView.DefaultCellStyle = cellStyle;
            this.cmdGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.cmdGridView.Location = new Point(0, 1);
            this.cmdGridView.MultiSelect = false;
            this.cmdGridView.Name = "cmdGridView";
            this.cmdGridView.ReadOnly = true;
            this.cmdGridView.RowHeadersVisible = false;
            this.cmdGridView.RowTemplate.Height = 26;
            this.cmdGridView.ScrollBars = ScrollBars.None;
            this.cmdGridView.Size = new Size(1149, 56);
            this.cmdGridView.TabIndex = 1;
            // 
            // colCmdText
            // 
            this.colCmdText.FillWeight = 40F;
            this.colCmdText.HeaderText = "Description";
            this.colCmdText.MinimumWidth = 380;
            this.colCmdText.Name = "colCmdText";
            this.colCmdText.ReadOnly = true;
            this.colCmdText.Resizable = DataGridViewTriState.False;
            this.colCmdText.Width = 380;
            // 
            // colCmdGenName
            // 
            this.colCmdGenName.FillWeight = 18F;
            this.colCmdGenName.HeaderText = "General's Name";
            this.colCmdGenName.MinimumWidth = 267;
            this.colCmdGenName.Name = "colCmdGenName";
            this.colCmdGenName.ReadOnly = true;
            this.colCmdGenName.Resizable = DataGridViewTriState.False;
            this.colCmdGenName.Width = 267;
            // 
            // colCmdRating
            // 
            this.colCmdRating.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colCmdRating.FillWeight = 80F;
            this.colCmdRating.HeaderText = "Rating";
            this.colCmdRating.MinimumWidth = 300;
            this.colCmdRating.Name = "colCmdRating";
            this.colCmdRating.ReadOnly = true;
            this.colCmdRating.Resizable = DataGridViewTriState.False;
            // 
            // colCmdPoints
            // 
            this.colCmdPoints.FillWeight = 12F;
            this.colCmdPoints.HeaderText = "Pts";
            this.colCmdPoints.MinimumWidth = 50;
            this.colCmdPoints.Name = "colCmdPoints";
            this.colCmdPoints.ReadOnly = true;
            this.colCmdPoints.Resizable = DataGridViewTriState.False;
            this.colCmdPoints.Width = 61;
            // 
            // colSpacer
            // 
            this.colSpacer.HeaderText = "";
            this.colSpacer.MinimumWidth = 50;
            this.colSpacer.Name = "colSpacer";
            this.colSpacer.ReadOnly = true;
            this.colSpacer.Width = 50;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Tan;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(637, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 44);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = Color.Tan;
            this.btnAccept.DialogResult = DialogResult.OK;
            this.btnAccept.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept.Location = new Point(441, 155);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(75, 44);
            this.btnAccept.TabIndex = 13;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new EventHandler(this.BtnAccept_Click);
            // 
            // txtBoxDesc
            // 
            this.txtBoxDesc.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtBoxDesc.Location = new Point(12, 83);
            this.txtBoxDesc.Name = "txtBoxDesc";
            this.txtBoxDesc.Size = new Size(362, 26);
            this.txtBoxDesc.TabIndex = 15;
            this.txtBoxDesc.KeyUp += new KeyEventHandler(this.TxtBoxDesc_KeyUp);
            // 
            // txtBoxGenName
            // 
            this.txtBoxGenName.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtBoxGenName.Location = new Point(432, 83);
            this.txtBoxGenName.Name = "txtBoxGenName";
            this.txtBoxGenName.Size = new Size(365, 26);
            this.txtBoxGenName.TabIndex = 16;
            this.txtBoxGenName.KeyUp += new KeyEventHandler(this.TxtBoxGenName_KeyUp);
            // 
            // listBoxRating
            // 
            this.listBoxRating.Font = new Font("Microsoft Sans Serif", 12F);
            this.listBoxRating.FormattingEnabled = true;
            this.listBoxRating.ItemHeight = 20;
            this.listBoxRating.Location = new Point(904, 83);
            this.listBoxRating.Name = "listBoxRating";
            this.listBoxRating.Size = new Size(131, 84);
            this.listBoxRating.TabIndex = 17;
            this.listBoxRating.MouseClick += new MouseEventHandler(this.ListBoxRating_MouseClick);
            // 
            // BECommandEditForm
            // 
            this.ClientSize = new Size(1154, 224);
            this.Controls.Add(this.listBoxRating);
            this.Controls.Add(this.txtBoxGenName);
            this.Controls.Add(this.txtBoxDesc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.cmdGridView);
            this.Font = new Font("Microsoft Sans Serif", 13F);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1170, 263);
            this.MinimumSize = new Size(1170, 263);
            this.Name = "BECommandEditForm";
            this.Text = "Create/Edit Command ";
            ((ISupportInitialize)this.cmdGridView).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ListBoxRating_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the list sets the rating, abbreviation and points on ThisItem at once.
            selectedCmd = (BECommanders)listBoxRating.SelectedValue;
            ThisItem.Rating = selectedCmd.CommanderLevel;
            ThisItem.Abbrev = selectedCmd.Abbr;
            ThisItem.Points = selectedCmd.CmdPoints;
            // selectedCmd is assigned above, which ShowInGrid needs for the points cell.
            ShowInGrid();
            btnAccept.Enabled = true;
        }

        private void BtnAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TxtBoxDesc_KeyUp(object sender, KeyEventArgs e)
        {
            ThisItem.Text = txtBoxDesc.Text;
            cmdGridView[(int)CmdColNum.Text, 0].Value = ThisItem.Text;
        }

        private void TxtBoxGenName_KeyUp(object sender, KeyEventArgs e)
        {
            ThisItem.GeneralName = txtBoxGenName.Text;
            cmdGridView[(int)CmdColNum.GenName, 0].Value = ThisItem.GeneralName;
        }
    }
}
