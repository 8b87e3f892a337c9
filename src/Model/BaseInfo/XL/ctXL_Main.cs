/*
 * A one-record data panel whose class field opens a Frm_S_Class picker and whose code field
 * becomes read-only after loading a record that already has a c_Code.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;

using CommonAll.MyControl;
using CommonAll.CommonFun;

namespace Model.BaseInfo.XL
{
    public partial class ctXL_Main : CtPanel_Data_One
    {
        public ctXL_Main()
        {
            InitializeComponent();

            Model.BillList.BarCode.Goods.Frm_S_Class fS = new Model.BillList.BarCode.Goods.Frm_S_Class();

            this.ctClass.FSelect = fS;
        }

        public override void DataLoad()
        {
            base.DataLoad();

            // An empty code leaves the field's read-only state unchanged, so a new record can
            // still be given one.
            if (this.DataSource["c_Code"].ToString()!="")
            {
                this.txtCode.CtReadOnly = true;
            }
        }

    }
}
