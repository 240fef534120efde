/*
 * Shows the program's help as one fixed, read-only, scrolling text with a Close button below it.
 * The text comes from a static array of lines joined with the platform's newline when
 * InitializeComponent builds the controls, so it is set once per form and changing the help means
 * editing that array. The Close button carries DialogResult.OK and is also the AcceptButton, so a
 * dialog shown with ShowDialog closes on a click or on Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BEArmyLists
{
    /// <summary>
    /// Read-only help on using the program, opened from About > Help.
    /// </summary>
    public class HelpForm : Form
    {
        /// <summary>
        /// The only TextBox on the form: HelpFormTests finds it with
        /// OfType&lt;TextBox&gt;().Single(), so adding a second text box would break that test.
        /// </summary>
        private TextBox txtHelp;
        private Button btnClose;

        /// <summary>
        /// One entry per displayed line; an empty string gives the blank line between sections.
        /// HelpFormTests looks for the phrases "Load from CSV file", "Units / Battery" and "Rout",
        /// so rewording those breaks it.
        /// </summary>
        private static readonly string[] HelpLines =
        {
            "BUILDING AN ARMY LIST",
            "The list starts with the Reserve line of the Commander in Chief. Type the army's title and the player's name in the two boxes above the list.",
            "",
            "Add Division Command (or Units > Add Command): type a description and the general's name, then pick a rating; Accept stays disabled until a rating is picked. The Pts column of a command shows its division's points: its own points plus those of every line below it, up to the next command.",
            "",
            "Add a Unit (or Units > Add Unit): pick a type first, then its status, morale, class, SK level (infantry only), abilities and size (S, M or L), and type its name. Clicking an ability again removes it. The grid shows the unit's points and cohesion as you choose. Accept adds the unit at the end of the list; Cancel adds nothing.",
            "",
            "Add Blank Line (or Units > Add Blank line): adds an empty line to space the list.",
            "",
            "Right-click a line: Edit line reopens a unit or a command and rebuilds the line in place; Delete line removes it; Add to units copies it to the Units window.",
            "Drag a line with the left mouse button to move it; division points follow the new order.",
            "",
            "THE UNITS WINDOW",
            "The UNITS button opens a pool of units and commands to copy into lists; closing it only hides it. Right-click a line there: Add to the army list appends a copy to the list; Delete line removes it. Its File menu saves, loads and clears the unit list.",
            "",
            "FILES",
            "File > Save current list and File > Load an army list keep army lists as XML files.",
            "File > Clear the list empties the list.",
            "File > Print shows a preview of the title and the list, over several pages for a long list.",
            "File > Copy view to file saves the title and the list as a .bmp picture.",
            "File > Adjust title font size changes the army title's font.",
            "Closing the program asks first when the army list or the unit list is not saved.",
            "",
            "File > Load from CSV file reads a list kept as comma separated values, with no commas inside a value:",
            "  first row: army title, player name",
            "  a command: description, general's name, rating (Poor, Ordinary, Competent, Brilliant or Strategist, or None), points",
            "  a unit: description, type, status (Irregular, Militia, Line, Elite or Guard), morale, class (A, B or C), SK (SK0, SK1, SK2 or empty), abilities (keys such as BattalionGuns34 or Elan, separated by ';'), size (LargeInfantry, LargeCavalry, SmallInfantry, SmallCavalry, LargeArtillery, SmallArtillery or Medium), points, cohesion",
            "  an empty row: a blank line",
            "A unit from a CSV file keeps the points and cohesion of its row.",
            "",
            "THE TOTALS",
            "Units: the number of units.",
            "Points Total: the points of every unit and command.",
            "Reconnaissance: 2 for each light cavalry unit (1 when it is militia) and 1 for each medium cavalry unit.",
            "Initiative: the rating of the first command in the list, from 0 for Poor to 4 for Strategist, plus 1 for a reconnaissance of 4 or more and 1 more for 9 or more; from 260 points up, 6 or more and 13 or more.",
            "Units / Battery: the units divided by the artillery units, as a whole number; '-' without artillery.",
            "Rout: the sum of each unit's cohesion (0.5 when small or below Line status, 1.5 when large, else 1) and of each command's rating less 2 (None 0, Poor 1 up to Strategist 5), a half rounded up, divided by 2."
        };

        public HelpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The margins are all 12 pixels in a 900 by 640 client area: the text box spans 12 to 888
        /// across and 12 to 572 down, and the button sits from 584 to 628. With only a Bottom
        /// anchor the button keeps its gap to the bottom edge and stays centred as the form widens,
        /// its middle at 413 + 75 / 2, about 450. TabIndex 0 gives the button the first focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtHelp = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtHelp.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtHelp.Location = new Point(12, 12);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = ScrollBars.Vertical;
            this.txtHelp.Size = new Size(876, 560);
            this.txtHelp.TabIndex = 1;
            this.txtHelp.Text = string.Join(Environment.NewLine, HelpLines);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom;
            this.btnClose.BackColor = Color.Tan;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(413, 584);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 44);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // HelpForm
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new Size(900, 640);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtHelp);
            this.Font = new Font("Microsoft Sans Serif", 13F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
