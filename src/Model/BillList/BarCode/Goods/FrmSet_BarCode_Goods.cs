/*
 * Declares a bill-style form derived from FrmV1_Bill; its constructor only builds the
 * designer-generated controls and adds no behavior.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;

using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.UserSys;
using CommonAll.MyControl;
using CommonAll.MyForm;


namespace Model.BillList.BarCode.Goods
{
    public partial class FrmSet_BarCode_Goods : FrmV1_Bill
    {
        public FrmSet_BarCode_Goods()
        {
            InitializeComponent();

        }

    }
}
