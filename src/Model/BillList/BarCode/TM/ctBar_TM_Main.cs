/*
 * Entry panel for label printing. Its goods field opens Frm_S_Goods to pick an item, and once a
 * pick is finished the spec field is filled from that item; save and load fall through to the base
 * panel.
 */
using System.Windows.Forms;

namespace Model.BillList.BarCode.TM
{
    public partial class ctBar_TM_Main : CommonAll.MyControl.CtPanel_Data_One
    {
        public ctBar_TM_Main()
        {
            InitializeComponent();


            Frm_S_Goods frmGoods = new Frm_S_Goods();
            ctGoods.FSelect = frmGoods;
            ctGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(ctGoods_u_InputFinsh);
        }

        private void ctGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            // Copies the picked row's c_GG column into the spec field.
            txtModel.CtValue = ctGoods.CtGetValue("c_GG");
        }

        public override void DataSave()
        {
            base.DataSave();
        }

        public override void DataLoad()
        {
            base.DataLoad();
        }

    }
}
