/*
 * Backs the data panel for a goods barcode bill header. The constructor builds the controls, gives
 * the class and goods selectors their picker forms, and subscribes to the goods selector's
 * input-finished event. When goods are picked, fields from the chosen row fill the header. Save
 * and load defer to the base panel.
 */
using System.Windows.Forms;
using CommonAll.MyControl;
using CommonAll.Rule;
using CommonAll.MyForm;
using CommonAll.CommonFun;

namespace Model.BillList.BarCode.Goods_SJ
{
    public partial class ctBar_Goods_Main : CommonAll.MyControl.CtPanel_Data_One
    {
	

        public ctBar_Goods_Main()
            : base()
        {
            // Must run first, because ctClass and ctGoods stay null until it creates them.
            InitializeComponent();

            Frm_S_Class classHelper = new Frm_S_Class();
            this.ctClass.FSelect = classHelper;

            Frm_S_Goods goodsHelper = new Frm_S_Goods();
            this.ctGoods.FSelect = goodsHelper;

            this.ctGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(ctGoods_u_InputFinsh);
        }

        void ctGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            // c_FW and c_GoodsCodeUF have no control on this panel, so they are written straight
            // into DataSource.
            this.txtOrderCode.CtValue = this.ctGoods.CtGetValue("order_code");
            this.txtMemo.CtValue = this.ctGoods.CtGetValue("remark");
            this.DataSource["c_FW"] = this.ctGoods.CtGetValue("c_fw");
            this.txtSHDZ.CtValue = this.ctGoods.CtGetValue("c_shdz");
            this.txtGKDZ.CtValue = this.ctGoods.CtGetValue("c_gkdz");
            this.DataSource["c_GoodsCodeUF"] = this.ctGoods.CtGetValue("bus_code");
        }
        #region 系统调用函数

        #region 储存
        public override void DataSave()
        {
            base.DataSave();
        }
        #endregion

        #region 加载
        public override void DataLoad()
        {
            base.DataLoad();
        }
        #endregion

        #endregion
    }
}
