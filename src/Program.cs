using System;
using System.Windows.Forms;

namespace BEArmyLists
{
    static class Program
    {
        /// <summary>
        /// The army list is created after the form, since it fills the form's list table and
        /// hands itself to the form as owner.
        /// </summary>
        [STAThread]
        static void Main()
        {
            BEListForm listForm = new BEListForm();
            new BEArmyList(listForm);
            Application.Run(listForm);
        }
    }
}
