/*
 * A Windows Forms panel control built on CtPanel_Data_One, laid out by designer-generated setup
 * code.
 */
using System.Windows.Forms;

namespace Model.BillList.Package
{
    public partial class ctBar_Package_Main : CommonAll.MyControl.CtPanel_Data_One
    {
        public ctBar_Package_Main()
        {
            InitializeComponent();
        }
    }
}
