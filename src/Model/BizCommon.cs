/*
 * Maps a string key to one form and opens it. The single static method FormOpen compares the key
 * against a fixed set of literals in an if/else chain. The first match constructs a new form,
 * hands it to BizForm.FormOpenSet, then calls its ShowForm. A key that matches nothing, including
 * null, leaves the method without opening anything. No state is kept between calls, so each call
 * with a known key creates a fresh form instance.
 */
using CommonAll.MyForm;
using CommonAll.CommonFun;
using System.Windows.Forms;
 
using Model.BillList.CPRK;
using Model.BillList.Package;
using Model.BaseInfo.Sup;
using Model.BillList.PD;
using Model.BillList.BarCode.Goods;
using DevComponents.DotNetBar;
using Model.BillList.BarCode.Package;
using Model.BaseInfo.Bz;
using Model.BillList.BarCode.Goods_OBMENEX;
using Model.BillList.BarCode.Goods_SJ;
using Model.BillList.BarCode.Goods_GC;
using Model.BillList.CGRK;
using Model.BillList.BarCode.Goods_WJ;
using Model.BaseInfo.XM;
using Model.BaseInfo.XL;
using Model.BillList.FYD;
using Model.BillList.BarCode.OBMENEX;
using Model.BillList.BarCode.TM;
using Model.BillList.BarCode.Goods_3C;
using Model.BaseInfo.Sup_OBMENEX;
using Model.BaseInfo.BSC;
using Model.BillList.OBMENEX;

namespace Model
{
    /// <summary>
    /// Holds no fields, and FormOpen is static, so callers use it without creating an instance.
    /// </summary>
    public class BizCommon
    {
        
        /// <summary>
        /// 模块功能与界面关联
        /// </summary>
        public static void FormOpen(string type, string text)
        { 
            // An empty key returns at once. A null key is not caught here, but string == treats
            // null as unequal to every literal, so it falls through the whole chain and also opens
            // nothing.
            if (type == "")
                return;
            // Keys are compared with string ==, which is ordinal and case-sensitive, so
            // "f_list_user" or a key with trailing spaces matches no branch. Each literal appears
            // once, so at most one branch runs. Adding a screen means adding another else-if with
            // its own key.
            if (type == "F_List_User")
            {
                // A new instance is built on every call, and no reference to it is kept after the
                // branch ends.
                Model.BaseInfo.SysUser.FrmUser_List frm = new Model.BaseInfo.SysUser.FrmUser_List();
                // FormOpenSet receives the form before ShowForm runs. Every branch keeps this
                // order, so whatever it prepares is in place when the form is shown.
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                // ShowForm is the last step in the branch. Its result is not used, and FormOpen
                // returns nothing.
                frm.ShowForm();
            }
            else if (type == "F_List_BQDY")
            {
                // The using directives import several namespaces that each declare a class named
                // FrmList_BarCode_Goods: Goods, Goods_OBMENEX, Goods_SJ, Goods_GC and OBMENEX. The
                // simple name would be ambiguous, so the fully qualified type picks the Goods one
                // for this key.
                Model.BillList.BarCode.Goods.FrmList_BarCode_Goods frm = new Model.BillList.BarCode.Goods.FrmList_BarCode_Goods();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm(); 
            }
            else if (type == "F_List_BZDY")
            {
                Model.BillList.BarCode.Package.FrmList_BarCode_Package frm = new Model.BillList.BarCode.Package.FrmList_BarCode_Package();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm();
            }
            else if (type == "F_List_CPRK")
            {
                Model.BillList.CPRK.FrmList_CPRK frm = new Model.BillList.CPRK.FrmList_CPRK();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm();
            }
            else if (type == "F_List_Sup")
            {
                Model.BaseInfo.Sup.FrmList_Sup frm = new Model.BaseInfo.Sup.FrmList_Sup();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm();
            }
            else if (type == "F_List_Package")
            {
                Model.BillList.Package.FrmList_Package frm = new Model.BillList.Package.FrmList_Package();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm();
            }
            else if (type == "F_List_PD")
            {
                Model.BillList.PD.FrmList_PD frm = new Model.BillList.PD.FrmList_PD();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm); 
                frm.ShowForm(); 
            }
            else if (type == "F_List_PD_New")
            {
                // F_List_PD_New and F_List_PD are separate keys that open two different classes in
                // the PD namespace. An exact match picks one or the other, never both.
                Model.BillList.PD.FrmList_New frm = new Model.BillList.PD.FrmList_New();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX")
            {
                Model.BillList.BarCode.Goods_OBMENEX.FrmList_BarCode_Goods frm = new Model.BillList.BarCode.Goods_OBMENEX.FrmList_BarCode_Goods();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_SJ")
            {
                Model.BillList.BarCode.Goods_SJ.FrmList_BarCode_Goods frm = new Model.BillList.BarCode.Goods_SJ.FrmList_BarCode_Goods();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_GC")
            {
                Model.BillList.BarCode.Goods_GC.FrmList_BarCode_Goods frm = new Model.BillList.BarCode.Goods_GC.FrmList_BarCode_Goods();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_RK")
            {
                // The key F_List_OBMENEX_RK opens the form from the CGRK namespace, so here the
                // key text does not follow the namespace name. Callers must pass this exact key.
                Model.BillList.CGRK.FrmList_CGRK frm = new Model.BillList.CGRK.FrmList_CGRK();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_Bz")
            {
                Model.BaseInfo.Bz.FrmList_Bz frm = new Model.BaseInfo.Bz.FrmList_Bz();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_WJ")
            {
                Model.BillList.BarCode.Goods_WJ.FrmList_WJ frm = new Model.BillList.BarCode.Goods_WJ.FrmList_WJ();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_XM")
            {
                Model.BaseInfo.XM.FrmList_XM frm = new Model.BaseInfo.XM.FrmList_XM();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_XL")
            {
                Model.BaseInfo.XL.FrmList_XL frm = new Model.BaseInfo.XL.FrmList_XL();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_FY")
            {
                Model.BillList.FYD.FrmList_FYD frm = new Model.BillList.FYD.FrmList_FYD();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_S")
            {
                // Goods_OBMENEX and OBMENEX are different namespaces, each with its own
                // FrmList_BarCode_Goods. F_List_OBMENEX opens the first, and F_List_OBMENEX_S
                // opens this one.
                Model.BillList.BarCode.OBMENEX.FrmList_BarCode_Goods frm = new Model.BillList.BarCode.OBMENEX.FrmList_BarCode_Goods();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_TM")
            {
                // F_List_TM opens a FrmSet_TM rather than a FrmList_ class, yet it goes through
                // the same FormOpenSet and ShowForm steps.
                Model.BillList.BarCode.TM.FrmSet_TM frm = new Model.BillList.BarCode.TM.FrmSet_TM();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_3C")
            {
                Model.BillList.BarCode.Goods_3C.FrmList_3C frm = new Model.BillList.BarCode.Goods_3C.FrmList_3C();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_SupOBMENEX")
            {
                Model.BaseInfo.Sup_OBMENEX.FrmList_SupOBMENEX frm = new Model.BaseInfo.Sup_OBMENEX.FrmList_SupOBMENEX();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_BSC")
            {
                Model.BaseInfo.BSC.FrmList_BSC frm = new Model.BaseInfo.BSC.FrmList_BSC();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_U9")
            {
                // The last five keys all open forms from the Model.BillList.OBMENEX namespace, and
                // each key selects a different class there.
                Model.BillList.OBMENEX.FrmList_OBMENEX frm = new Model.BillList.OBMENEX.FrmList_OBMENEX();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_SM")
            {
                Model.BillList.OBMENEX.FrmList_LYFSM frm = new Model.BillList.OBMENEX.FrmList_LYFSM();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_SH")
            {
                Model.BillList.OBMENEX.FrmList_LYFSH frm = new Model.BillList.OBMENEX.FrmList_LYFSH();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_FH")
            {
                Model.BillList.OBMENEX.FrmList_LYFFH frm = new Model.BillList.OBMENEX.FrmList_LYFFH();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }
            else if (type == "F_List_OBMENEX_ZT")
            {
                // This is the final branch and has no else, so an unrecognized key ends the method
                // silently, with no message or exception.
                Model.BillList.OBMENEX.FrmList_LYFZT frm = new Model.BillList.OBMENEX.FrmList_LYFZT();
                CommonAll.CommonFun.BizForm.FormOpenSet(frm);
                frm.ShowForm();
            }

        }
        
    }
}
