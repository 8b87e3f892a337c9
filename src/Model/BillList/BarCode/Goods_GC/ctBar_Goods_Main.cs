/*
 * Attaches selector dialogs to the class and goods inputs, and fills dependent fields when a goods
 * or project entry is finished. Saving and loading are left entirely to the base panel.
 */
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_GC
{
    /// <summary>
    /// 商品编码Main_控件
    /// </summary>
    public partial class ctBar_Goods_Main : CommonAll.MyControl.CtPanel_Data_One
    {
        public ctBar_Goods_Main()
        {
            // InitializeComponent must run first so ctClass, ctGoods and ctXM exist before
            // selectors and handlers are attached to them.
            InitializeComponent();
            #region  分类

            Frm_S_Class cls = new Frm_S_Class();

            ctClass.FSelect = cls;

            #endregion


            #region 存货信息

            Frm_S_Goods goods = new Frm_S_Goods();

            ctGoods.FSelect = goods;
            ctGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(ctGoods_u_InputFinsh);

            #endregion

            #region 项目信息
            ctXM.u_InputFinsh += ctXM_u_InputFinsh;
            #endregion
        }

        /// <summary>
        /// 选择项目带出明细
        /// </summary>
        /// <param name="obj"></param>
        void ctXM_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            // Copies the chosen project's c_Memo column into txtHX.
            txtHX.CtValue= ctXM.CtGetValue("c_Memo");
        }
        #region 存货信息
        /// <summary>
        /// 存货信息
        /// </summary>
        /// <param name="obj"></param>
        void ctGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            // The bus_code value goes into the bound DataSource row's c_GoodsCodeUF column, not
            // into a visible box.
            DataSource["c_GoodsCodeUF"] = ctGoods.CtGetValue("bus_code");
            txtDDH.CtValue = ctGoods.CtGetValue("order_code");
            // The num column is passed through xx.O.x.ToInt before it is assigned to txtQty.
            txtQty.CtValue = xx.O.x.ToInt(ctGoods.CtGetValue("num"));

        }


        #endregion


        /// <summary>
        /// 单据保存
        /// </summary>
        public override void DataSave()
        {
           
            // Adds no work of its own before the base save runs.
            base.DataSave();
        }

        /// <summary>
        /// 单据刷新
        /// </summary>
        public override void DataLoad()
        {
            base.DataLoad();
        }


    }
}
