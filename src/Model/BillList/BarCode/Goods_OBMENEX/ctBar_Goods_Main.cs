/*
 * Header panel for a goods barcode bill, built on CtPanel_Data_One, where each control is bound to
 * a data column through CtColumnCode. The constructor builds the layout, changes several
 * visibility flags and wires the goods and class pickers. Picking a goods item fills sibling
 * controls from the goods row. The c_IsGB flag has no bound control: DataSave writes it from rb1,
 * and DataLoad sets the radio buttons from it.
 */
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
	public class ctBar_Goods_Main : CtPanel_Data_One
	{
		private CtData_Txt txtCreateDate;

		private CtData_Txt txtCreateMan;

		private CtData_Txt txtCode;

		private CtData_Label ctStatus;

		private CtData_Date ctDate;

		private CtData_Select_Table ct_CSJ;

		public CtData_Txt txtQty;

		public CtData_Select_Table ctCustomer;

		private CtData_Txt txtJY;

		private CtData_Drp dpType;

		public CtData_Txt txt_MJ;

		public CtData_Txt txt_CC;

		private CtData_Drp ct_PZ;

		private CtData_Txt txt_GG;

		private CtData_Select_Table ct_YS;

		private CtData_Txt txtMemo;

		public CtData_Select ctGoods;

		public CtData_Select_Table ctSup;

		public CtData_Select ctClass;

		private CheckBoxX rb1;

		private CheckBoxX rb2;

		private CtData_Txt txtSJ;

		private CtData_Txt txtFW;

		private CtData_Txt txtSHDZ;

		private CtData_Txt txtGKDZ;

		private CtData_Txt txtBZJS;

		public CtData_Txt txtCRM;

		private CtData_Drp txt_YSL;

		public CtData_Txt txtYSL;

		private CtData_Txt txtMoney;

		public CtData_Txt txtZS;

		private CtData_Drp txtDYFX;


		private IContainer components = null;

		public ctBar_Goods_Main()
		{
			InitializeComponent();
			Frm_S_Class frm = new Frm_S_Class();
			ctClass.FSelect = frm;
			// These lines run after InitializeComponent and override its Visible settings. For
			// example, ct_YS is hidden there but shown here. Several controls share a spot (ct_CSJ
			// and txt_CC both sit at 501,69), so the flags decide which field fills that slot.
			ct_YS.Visible = true;
			ct_PZ.Visible = false;
			ct_CSJ.Visible = false;
			txt_MJ.Visible = true;
			txt_CC.Visible = true;
			txt_GG.Visible = false;
			txt_YSL.Visible = false;
			rb1.Visible = false; 
			rb2.Visible = false;
			txtSJ.Visible = true;
			txtFW.Visible = true;
			txtSHDZ.Visible = true;
			txtGKDZ.Visible = true;
			txtBZJS.Visible = true;
			txtYSL.Visible = false;
			txtMoney.Visible = true;

			Frm_S_Goods frm2 = new Frm_S_Goods();
			ctGoods.FSelect = frm2;
			ctGoods.u_InputFinsh += ctGoods_u_InputFinsh;
		    // Only rb1 has a handler; rb2 has no handler of its own.
		    this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);

        }

        /// <summary>
        /// When rb1 is checked, txt_YSL gets 二级 only if ctClass holds one of the two listed names,
        /// and is cleared otherwise. When rb2 is checked, it is cleared. Because DataLoad sets rb1
        /// or rb2, loading can rewrite txt_YSL.
        /// </summary>
        private void rb1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb1.Checked)
            {
                //1、根据产品大小类判断
                if (ctClass.CtValue.ToString() == "座便器" || ctClass.CtValue.ToString() == "陶瓷座便器")
                {
                    txt_YSL.CtValue = "二级";
                }
                else
                {
                    txt_YSL.CtValue = "";
                }
		    }
            else if (rb2.Checked)
            {
                txt_YSL.CtValue = "";
            }
        }

        /// <summary>
        /// dpType takes the type name as both text and value. c_GoodsCodeUF goes straight into
        /// DataSource because no control is bound to that column.
        /// </summary>
        private void ctGoods_u_InputFinsh(CtData obj)
		{
			this.ct_YS.CtText = this.ctGoods.CtGetValue("c_YSName");
			this.ct_YS.CtValue = this.ctGoods.CtGetValue("c_YSCode");
			this.ct_PZ.CtText = this.ctGoods.CtGetValue("c_ZYQName").ToString();
			this.ct_PZ.CtValue = this.ctGoods.CtGetValue("c_ZYQCode").ToString();
			this.ct_CSJ.CtText = this.ctGoods.CtGetValue("c_CSJName");
			this.ct_CSJ.CtValue = this.ctGoods.CtGetValue("c_CSJCode");
			this.dpType.CtText = this.ctGoods.CtGetValue("c_TypeName");
			this.dpType.CtValue = this.ctGoods.CtGetValue("c_TypeName");
			this.txt_GG.CtValue = this.ctGoods.CtGetValue("c_GG");
			base.DataSource["c_GoodsCodeUF"] = this.ctGoods.CtGetValue("c_Code");
		}

		public override void DataSave()
		{
			base.DataSave();
			// This is set after base.DataSave, so it is the last value written to c_IsGB.
			this.DataSource["c_IsGB"] = this.rb1.CheckValue.ToString();
		}

		public override void DataLoad()
		{
			base.DataLoad();
			// Any value other than Y, including empty, selects rb2.
			if (this.DataSource["c_IsGB"].ToString() == "Y")
			{
				this.rb1.Checked = true;
			}
			else
			{
				this.rb2.Checked = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtCreateDate = new CtData_Txt();
			this.txtCreateMan = new CtData_Txt();
			this.txtCode = new CtData_Txt();
			this.ctStatus = new CtData_Label();
			this.ctDate = new CtData_Date();
			this.ct_CSJ = new CtData_Select_Table();
			this.txtQty = new CtData_Txt();
			this.ctCustomer = new CtData_Select_Table();
			this.txtJY = new CtData_Txt();
			this.txt_CC = new CtData_Txt();
			this.txt_MJ = new CtData_Txt();
			this.ct_PZ = new CtData_Drp();
			this.txt_GG = new CtData_Txt();
			this.ct_YS = new CtData_Select_Table();
			this.dpType = new CtData_Drp();
			this.txtMemo = new CtData_Txt();
			this.ctGoods = new CtData_Select();
			this.ctSup = new CtData_Select_Table();
			this.ctClass = new CtData_Select();
			this.rb1 = new CheckBoxX();
			this.rb2 = new CheckBoxX();
			this.txtSJ = new CtData_Txt();
			this.txtFW = new CtData_Txt();
			this.txtSHDZ = new CtData_Txt();
			this.txtGKDZ = new CtData_Txt();
			this.txtBZJS = new CtData_Txt();
			this.txtCRM = new CtData_Txt();
			this.txt_YSL = new CtData_Drp();
			this.txtYSL = new CtData_Txt();
			this.txtMoney = new CtData_Txt();
			this.txtZS = new CtData_Txt();
			this.txtDYFX = new CtData_Drp();
			base.SuspendLayout();
			this.txtCreateDate.CtColumnCode = "CreateDate";
			this.txtCreateDate.CtColumnName = "";
			this.txtCreateDate.CtEnable = true;
			this.txtCreateDate.CtOrderIndex = 1;
			this.txtCreateDate.CtReadOnly = true;
			this.txtCreateDate.CtText = "";
			this.txtCreateDate.CtTextColor = SystemColors.WindowText;
			this.txtCreateDate.CtTitle = "制单时间";
			this.txtCreateDate.CtValue = "";
			this.txtCreateDate.CtValueType = DataValueType.ValueDateTime;
			this.txtCreateDate.Location = new Point(740, 6);
			this.txtCreateDate.Margin = new Padding(5);
			this.txtCreateDate.Name = "txtCreateDate";
			this.txtCreateDate.Size = new Size(240, 21);
			this.txtCreateDate.TabIndex = 18;
			this.txtCreateDate.UStyle = true;
			this.txtCreateDate.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCreateDate.UStyle_1_Width = 60;
			this.txtCreateDate.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCreateDate.UStyleStatus = CtDataStatus.None;
			this.txtCreateDate.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtCreateDate.UTableColumn = "c_Code";
			this.txtCreateDate.UTableName = "";
			this.txtCreateDate.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtCreateMan.CtColumnCode = "c_CreateMan";
			this.txtCreateMan.CtColumnName = "";
			this.txtCreateMan.CtEnable = true;
			this.txtCreateMan.CtOrderIndex = 1;
			this.txtCreateMan.CtReadOnly = true;
			this.txtCreateMan.CtText = "";
			this.txtCreateMan.CtTextColor = SystemColors.WindowText;
			this.txtCreateMan.CtTitle = "制 单 人";
			this.txtCreateMan.CtValue = "";
			this.txtCreateMan.CtValueType = DataValueType.ValueDateTime;
			this.txtCreateMan.Location = new Point(494, 6);
			this.txtCreateMan.Margin = new Padding(5);
			this.txtCreateMan.Name = "txtCreateMan";
			this.txtCreateMan.Size = new Size(240, 21);
			this.txtCreateMan.TabIndex = 17;
			this.txtCreateMan.UStyle = true;
			this.txtCreateMan.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCreateMan.UStyle_1_Width = 60;
			this.txtCreateMan.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCreateMan.UStyleStatus = CtDataStatus.None;
			this.txtCreateMan.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtCreateMan.UTableColumn = "c_Code";
			this.txtCreateMan.UTableName = "";
			this.txtCreateMan.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtCode.CtColumnCode = "c_Code";
			this.txtCode.CtColumnName = "";
			this.txtCode.CtEnable = true;
			this.txtCode.CtOrderIndex = 1;
			this.txtCode.CtReadOnly = true;
			this.txtCode.CtText = "";
			this.txtCode.CtTextColor = SystemColors.WindowText;
			this.txtCode.CtTitle = "单据编号";
			this.txtCode.CtValue = "";
			this.txtCode.CtValueType = DataValueType.ValueDateTime;
			this.txtCode.Location = new Point(7, 6);
			this.txtCode.Margin = new Padding(5);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new Size(240, 21);
			this.txtCode.TabIndex = 16;
			this.txtCode.UStyle = true;
			this.txtCode.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCode.UStyle_1_Width = 60;
			this.txtCode.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCode.UStyleStatus = CtDataStatus.None;
			this.txtCode.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtCode.UTableColumn = "c_Code";
			this.txtCode.UTableName = "";
			this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.ctStatus.CtColumnCode = "BillStatus";
			this.ctStatus.CtColumnName = "";
			this.ctStatus.CtEnable = true;
			this.ctStatus.CtOrderIndex = 1;
			this.ctStatus.CtReadOnly = true;
			this.ctStatus.CtText = "";
			this.ctStatus.CtTitle = "";
			this.ctStatus.CtValue = "---";
			this.ctStatus.CtValueType = DataValueType.ValueDateTime;
			this.ctStatus.Location = new Point(1001, 6);
			this.ctStatus.Margin = new Padding(5);
			this.ctStatus.Name = "ctStatus";
			this.ctStatus.Size = new Size(64, 21);
			this.ctStatus.TabIndex = 20;
			this.ctStatus.UFont = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.ctStatus.UForeColor = SystemColors.ControlText;
			this.ctStatus.UStyleStatus = CtDataStatus.None;
			this.ctStatus.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ctDate.CtColumnCode = "d_Date";
			this.ctDate.CtColumnName = "";
			this.ctDate.CtDateType = DateTimeType.Date;
			this.ctDate.CtEnable = true;
			this.ctDate.CtOrderIndex = 1;
			this.ctDate.CtReadOnly = true;
			this.ctDate.CtText = "";
			this.ctDate.CtTextColor = SystemColors.ControlText;
			this.ctDate.CtTitle = "单据日期";
			this.ctDate.CtValue = "0001-01-01";
			this.ctDate.CtValueType = DataValueType.ValueDateTime;
			this.ctDate.Location = new Point(253, 6);
			this.ctDate.Margin = new Padding(5);
			this.ctDate.Name = "ctDate";
			this.ctDate.Size = new Size(235, 21);
			this.ctDate.TabIndex = 21;
			this.ctDate.UStyle = true;
			this.ctDate.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctDate.UStyle_1_Width = 60;
			this.ctDate.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctDate.UStyleStatus = CtDataStatus.None;
			this.ctDate.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ct_CSJ.CtColumnCode = "c_CSJCode";
			this.ct_CSJ.CtColumnName = "c_CSJName";
			this.ct_CSJ.CtColumnSelectCode = "c_Code";
			this.ct_CSJ.CtColumnSelectName = "c_Name";
			this.ct_CSJ.CtDataRow = null;
			this.ct_CSJ.CtEnable = true;
			this.ct_CSJ.CtOrderIndex = 1;
			this.ct_CSJ.CtReadOnly = true;
			this.ct_CSJ.CtRightCheck = "";
			this.ct_CSJ.CtText = "";
			this.ct_CSJ.CtTextColor = SystemColors.WindowText;
			this.ct_CSJ.CtTitle = "出 水 距";
			this.ct_CSJ.CtValue = "";
			this.ct_CSJ.CtValueType = DataValueType.ValueDateTime;
			this.ct_CSJ.FSelect = null;
			this.ct_CSJ.Location = new Point(501, 69);
			this.ct_CSJ.Margin = new Padding(5);
			this.ct_CSJ.Name = "ct_CSJ";
			this.ct_CSJ.Size = new Size(240, 32);
			this.ct_CSJ.TabIndex = 25;
			this.ct_CSJ.UAutoDataLoad = true;
			this.ct_CSJ.UColumnOrder = "c_Code";
			this.ct_CSJ.UFilterFormat = "";
			this.ct_CSJ.UIsDefForm = false;
			this.ct_CSJ.UIsInput = false;
			this.ct_CSJ.UIsOnlyCode = false;
			this.ct_CSJ.UPageCount = 0;
			this.ct_CSJ.UStyle = false;
			this.ct_CSJ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_CSJ.UStyle_1_Width = 53;
			this.ct_CSJ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_CSJ.UStyleStatus = CtDataStatus.None;
			this.ct_CSJ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ct_CSJ.UTableName = "V_Info_CSJ";
			this.ct_CSJ.UWhereFormat = "AND (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')";
			this.ct_CSJ.Visible = false;
			this.txtQty.CtColumnCode = "i_Qty";
			this.txtQty.CtColumnName = "";
			this.txtQty.CtEnable = true;
			this.txtQty.CtOrderIndex = 1;
			this.txtQty.CtReadOnly = false;
			this.txtQty.CtText = "";
			this.txtQty.CtTextColor = SystemColors.WindowText;
			this.txtQty.CtTitle = "标签数量";
			this.txtQty.CtValue = "";
			this.txtQty.CtValueType = DataValueType.ValueInt;
			this.txtQty.Location = new Point(6, 199);
			this.txtQty.Margin = new Padding(5);
			this.txtQty.Name = "txtQty";
			this.txtQty.Size = new Size(240, 21);
			this.txtQty.TabIndex = 27;
			this.txtQty.UStyle = true;
			this.txtQty.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtQty.UStyle_1_Width = 60;
			this.txtQty.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtQty.UStyleStatus = CtDataStatus.None;
			this.txtQty.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtQty.UTableColumn = "c_Code";
			this.txtQty.UTableName = "";
			this.txtQty.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.ctCustomer.CtColumnCode = "c_CusCode";
			this.ctCustomer.CtColumnName = "c_CusName";
			this.ctCustomer.CtColumnSelectCode = "c_Code";
			this.ctCustomer.CtColumnSelectName = "c_Name";
			this.ctCustomer.CtDataRow = null;
			this.ctCustomer.CtEnable = true;
			this.ctCustomer.CtOrderIndex = 1;
			this.ctCustomer.CtReadOnly = true;
			this.ctCustomer.CtRightCheck = "";
			this.ctCustomer.CtText = "";
			this.ctCustomer.CtTextColor = SystemColors.WindowText;
			this.ctCustomer.CtTitle = "客    户";
			this.ctCustomer.CtValue = "";
			this.ctCustomer.CtValueType = DataValueType.ValueDateTime;
			this.ctCustomer.FSelect = null;
			this.ctCustomer.Location = new Point(747, 33);
			this.ctCustomer.Margin = new Padding(5);
			this.ctCustomer.Name = "ctCustomer";
			this.ctCustomer.Size = new Size(237, 30);
			this.ctCustomer.TabIndex = 28;
			this.ctCustomer.UAutoDataLoad = true;
			this.ctCustomer.UColumnOrder = "c_Code";
			this.ctCustomer.UFilterFormat = "";
			this.ctCustomer.UIsDefForm = false;
			this.ctCustomer.UIsInput = false;
			this.ctCustomer.UIsOnlyCode = false;
			this.ctCustomer.UPageCount = 0;
			this.ctCustomer.UStyle = false;
			this.ctCustomer.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctCustomer.UStyle_1_Width = 53;
			this.ctCustomer.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctCustomer.UStyleStatus = CtDataStatus.None;
			this.ctCustomer.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ctCustomer.UTableName = "V_Info_Cus";
			this.ctCustomer.UWhereFormat = "AND (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')";
			this.txtJY.CtColumnCode = "c_JY";
			this.txtJY.CtColumnName = "";
			this.txtJY.CtEnable = true;
			this.txtJY.CtOrderIndex = 1;
			this.txtJY.CtReadOnly = false;
			this.txtJY.CtText = "";
			this.txtJY.CtTextColor = SystemColors.WindowText;
			this.txtJY.CtTitle = "检    验";
			this.txtJY.CtValue = "";
			this.txtJY.CtValueType = DataValueType.ValueDateTime;
			this.txtJY.Location = new Point(260, 163);
			this.txtJY.Margin = new Padding(5);
			this.txtJY.Name = "txtJY";
			this.txtJY.Size = new Size(228, 26);
			this.txtJY.TabIndex = 29;
			this.txtJY.UStyle = false;
			this.txtJY.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtJY.UStyle_1_Width = 53;
			this.txtJY.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtJY.UStyleStatus = CtDataStatus.None;
			this.txtJY.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtJY.UTableColumn = "c_Code";
			this.txtJY.UTableName = "";
			this.txtJY.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txt_CC.CtColumnCode = "c_CC";
			this.txt_CC.CtColumnName = "";
			this.txt_CC.CtEnable = true;
			this.txt_CC.CtOrderIndex = 1;
			this.txt_CC.CtReadOnly = false;
			this.txt_CC.CtText = "";
			this.txt_CC.CtTextColor = SystemColors.WindowText;
			this.txt_CC.CtTitle = "尺    寸";
			this.txt_CC.CtValue = "";
			this.txt_CC.CtValueType = DataValueType.ValueDateTime;
			this.txt_CC.Location = new Point(501, 69);
			this.txt_CC.Margin = new Padding(5);
			this.txt_CC.Name = "txt_CC";
			this.txt_CC.Size = new Size(234, 32);
			this.txt_CC.TabIndex = 37;
			this.txt_CC.UStyle = false;
			this.txt_CC.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_CC.UStyle_1_Width = 53;
			this.txt_CC.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_CC.UStyleStatus = CtDataStatus.None;
			this.txt_CC.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txt_CC.UTableColumn = "c_Code";
			this.txt_CC.UTableName = "";
			this.txt_CC.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txt_CC.Visible = false;
			this.txt_MJ.CtColumnCode = "i_MJ";
			this.txt_MJ.CtColumnName = "";
			this.txt_MJ.CtEnable = true;
			this.txt_MJ.CtOrderIndex = 1;
			this.txt_MJ.CtReadOnly = false;
			this.txt_MJ.CtText = "";
			this.txt_MJ.CtTextColor = SystemColors.WindowText;
			this.txt_MJ.CtTitle = "面    积";
			this.txt_MJ.CtValue = "";
			this.txt_MJ.CtValueType = DataValueType.ValueFloat;
			this.txt_MJ.Location = new Point(260, 70);
			this.txt_MJ.Margin = new Padding(5);
			this.txt_MJ.Name = "txt_MJ";
			this.txt_MJ.Size = new Size(235, 32);
			this.txt_MJ.TabIndex = 36;
			this.txt_MJ.UStyle = false;
			this.txt_MJ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_MJ.UStyle_1_Width = 53;
			this.txt_MJ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_MJ.UStyleStatus = CtDataStatus.None;
			this.txt_MJ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txt_MJ.UTableColumn = "c_Code";
			this.txt_MJ.UTableName = "";
			this.txt_MJ.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txt_MJ.Visible = false;
			this.ct_PZ.CtColumnCode = "c_PZ";
			this.ct_PZ.CtColumnName = "";
			this.ct_PZ.CtEnable = true;
			this.ct_PZ.CtOrderIndex = 1;
			this.ct_PZ.CtReadOnly = true;
			this.ct_PZ.CtText = "";
			this.ct_PZ.CtTitle = "配    置";
			this.ct_PZ.CtValue = "";
			this.ct_PZ.CtValueType = DataValueType.ValueDateTime;
			this.ct_PZ.Location = new Point(260, 71);
			this.ct_PZ.Margin = new Padding(5);
			this.ct_PZ.Name = "ct_PZ";
			this.ct_PZ.Size = new Size(217, 32);
			this.ct_PZ.TabIndex = 36;
			this.ct_PZ.UItems = new string[]
			{
				"--",
				"左",
				"右"
			};
			this.ct_PZ.UStyle = false;
			this.ct_PZ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_PZ.UStyle_1_Width = 53;
			this.ct_PZ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_PZ.UStyleStatus = CtDataStatus.None;
			this.ct_PZ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ct_PZ.Visible = false;
			this.txt_GG.CtColumnCode = "c_GG";
			this.txt_GG.CtColumnName = "";
			this.txt_GG.CtEnable = true;
			this.txt_GG.CtOrderIndex = 1;
			this.txt_GG.CtReadOnly = false;
			this.txt_GG.CtText = "";
			this.txt_GG.CtTextColor = SystemColors.WindowText;
			this.txt_GG.CtTitle = "规    格";
			this.txt_GG.CtValue = "";
			this.txt_GG.CtValueType = DataValueType.ValueDateTime;
			this.txt_GG.Location = new Point(260, 70);
			this.txt_GG.Margin = new Padding(5);
			this.txt_GG.Name = "txt_GG";
			this.txt_GG.Size = new Size(228, 32);
			this.txt_GG.TabIndex = 40;
			this.txt_GG.UStyle = false;
			this.txt_GG.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_GG.UStyle_1_Width = 53;
			this.txt_GG.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_GG.UStyleStatus = CtDataStatus.None;
			this.txt_GG.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txt_GG.UTableColumn = "c_Code";
			this.txt_GG.UTableName = "";
			this.txt_GG.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txt_GG.Visible = false;
			this.ct_YS.BackColor = Color.FromArgb(194, 217, 247);
			this.ct_YS.CtColumnCode = "c_YSCode";
			this.ct_YS.CtColumnName = "c_YSName";
			this.ct_YS.CtColumnSelectCode = "c_Code";
			this.ct_YS.CtColumnSelectName = "c_Name";
			this.ct_YS.CtDataRow = null;
			this.ct_YS.CtEnable = true;
			this.ct_YS.CtOrderIndex = 1;
			this.ct_YS.CtReadOnly = true;
			this.ct_YS.CtRightCheck = "";
			this.ct_YS.CtText = "";
			this.ct_YS.CtTextColor = SystemColors.WindowText;
			this.ct_YS.CtTitle = "颜    色";
			this.ct_YS.CtValue = "";
			this.ct_YS.CtValueType = DataValueType.ValueDateTime;
			this.ct_YS.FSelect = null;
			this.ct_YS.Location = new Point(13, 69);
			this.ct_YS.Margin = new Padding(5);
			this.ct_YS.Name = "ct_YS";
			this.ct_YS.Size = new Size(234, 32);
			this.ct_YS.TabIndex = 39;
			this.ct_YS.UAutoDataLoad = true;
			this.ct_YS.UColumnOrder = "c_Code";
			this.ct_YS.UFilterFormat = "";
			this.ct_YS.UIsDefForm = false;
			this.ct_YS.UIsInput = false;
			this.ct_YS.UIsOnlyCode = false;
			this.ct_YS.UPageCount = 0;
			this.ct_YS.UStyle = false;
			this.ct_YS.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_YS.UStyle_1_Width = 53;
			this.ct_YS.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ct_YS.UStyleStatus = CtDataStatus.None;
			this.ct_YS.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ct_YS.UTableName = "V_Info_YS";
			this.ct_YS.UWhereFormat = "AND (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')";
			this.ct_YS.Visible = false;
			this.dpType.CtColumnCode = "c_Type";
			this.dpType.CtColumnName = "";
			this.dpType.CtEnable = true;
			this.dpType.CtOrderIndex = 1;
			this.dpType.CtReadOnly = true;
			this.dpType.CtText = "";
			this.dpType.CtTitle = "类    型";
			this.dpType.CtValue = "";
			this.dpType.CtValueType = DataValueType.ValueDateTime;
			this.dpType.Location = new Point(13, 163);
			this.dpType.Margin = new Padding(5);
			this.dpType.Name = "dpType";
			this.dpType.Size = new Size(234, 30);
			this.dpType.TabIndex = 35;
			this.dpType.UItems = new string[]
			{
				"--",
				"标准",
				"标准(FJ)",
				"非标",
				"非标(FJ)",
				"特定",
				"特定(FJ)"
			};
			this.dpType.UStyle = false;
			this.dpType.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dpType.UStyle_1_Width = 53;
			this.dpType.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dpType.UStyleStatus = CtDataStatus.None;
			this.dpType.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtMemo.CtColumnCode = "c_Memo";
			this.txtMemo.CtColumnName = "";
			this.txtMemo.CtEnable = true;
			this.txtMemo.CtOrderIndex = 1;
			this.txtMemo.CtReadOnly = false;
			this.txtMemo.CtText = "";
			this.txtMemo.CtTextColor = SystemColors.WindowText;
			this.txtMemo.CtTitle = "备    注";
			this.txtMemo.CtValue = "";
			this.txtMemo.CtValueType = DataValueType.ValueDateTime;
			this.txtMemo.Location = new Point(500, 163);
			this.txtMemo.Margin = new Padding(5);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Size = new Size(489, 26);
			this.txtMemo.TabIndex = 36;
			this.txtMemo.UStyle = false;
			this.txtMemo.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtMemo.UStyle_1_Width = 53;
			this.txtMemo.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtMemo.UStyleStatus = CtDataStatus.None;
			this.txtMemo.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtMemo.UTableColumn = "c_Code";
			this.txtMemo.UTableName = "";
			this.txtMemo.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.ctGoods.CtColumnCode = "c_GoodsCode";
			this.ctGoods.CtColumnName = "c_GoodsName";
			this.ctGoods.CtColumnSelectCode = "c_Code";
			this.ctGoods.CtColumnSelectName = "c_Name";
			this.ctGoods.CtDataRow = null;
			this.ctGoods.CtEnable = true;
			this.ctGoods.CtOrderIndex = 1;
			this.ctGoods.CtReadOnly = true;
			this.ctGoods.CtRightCheck = "";
			this.ctGoods.CtText = "";
			this.ctGoods.CtTextColor = SystemColors.WindowText;
			this.ctGoods.CtTitle = "存    货";
			this.ctGoods.CtValue = "";
			this.ctGoods.CtValueType = DataValueType.ValueDateTime;
			this.ctGoods.FSelect = null;
			this.ctGoods.Location = new Point(13, 33);
			this.ctGoods.Margin = new Padding(5);
			this.ctGoods.Name = "ctGoods";
			this.ctGoods.Size = new Size(475, 30);
			this.ctGoods.TabIndex = 42;
			this.ctGoods.UAutoDataLoad = false;
			this.ctGoods.UColumnOrder = "c_Code";
			this.ctGoods.UFilterFormat = "";
			this.ctGoods.UIsOnlyCode = false;
			this.ctGoods.UPageCount = 0;
			this.ctGoods.UStyle = false;
			this.ctGoods.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctGoods.UStyle_1_Width = 53;
			this.ctGoods.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctGoods.UStyleStatus = CtDataStatus.None;
			this.ctGoods.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ctGoods.UWhereFormat = "";
			this.ctSup.CtColumnCode = "c_SupCode";
			this.ctSup.CtColumnName = "c_SupName";
			this.ctSup.CtColumnSelectCode = "c_Code";
			this.ctSup.CtColumnSelectName = "c_Name";
			this.ctSup.CtDataRow = null;
			this.ctSup.CtEnable = false;
			this.ctSup.CtOrderIndex = 1;
			this.ctSup.CtReadOnly = true;
			this.ctSup.CtRightCheck = "";
			this.ctSup.CtText = "";
			this.ctSup.CtTextColor = SystemColors.WindowText;
			this.ctSup.CtTitle = "供 应 商";
			this.ctSup.CtValue = "";
			this.ctSup.CtValueType = DataValueType.ValueDateTime;
			this.ctSup.FSelect = null;
			this.ctSup.Location = new Point(1236, 36);
			this.ctSup.Margin = new Padding(5);
			this.ctSup.Name = "ctSup";
			this.ctSup.Size = new Size(237, 30);
			this.ctSup.TabIndex = 43;
			this.ctSup.UAutoDataLoad = true;
			this.ctSup.UColumnOrder = "c_Code";
			this.ctSup.UFilterFormat = "";
			this.ctSup.UIsDefForm = false;
			this.ctSup.UIsInput = false;
			this.ctSup.UIsOnlyCode = false;
			this.ctSup.UPageCount = 0;
			this.ctSup.UStyle = false;
			this.ctSup.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctSup.UStyle_1_Width = 53;
			this.ctSup.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctSup.UStyleStatus = CtDataStatus.None;
			this.ctSup.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ctSup.UTableName = "V_Info_Sup";
			this.ctSup.UWhereFormat = "AND (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')";
			this.ctClass.CtColumnCode = "c_Class";
			this.ctClass.CtColumnName = "c_Class";
			this.ctClass.CtColumnSelectCode = "c_Name";
			this.ctClass.CtColumnSelectName = "c_Name";
			this.ctClass.CtDataRow = null;
			this.ctClass.CtEnable = true;
			this.ctClass.CtOrderIndex = 1;
			this.ctClass.CtReadOnly = true;
			this.ctClass.CtRightCheck = "";
			this.ctClass.CtText = "";
			this.ctClass.CtTextColor = SystemColors.WindowText;
			this.ctClass.CtTitle = "分    类 ";
			this.ctClass.CtValue = "";
			this.ctClass.CtValueType = DataValueType.ValueDateTime;
			this.ctClass.FSelect = null;
			this.ctClass.Location = new Point(496, 34);
			this.ctClass.Margin = new Padding(5);
			this.ctClass.Name = "ctClass";
			this.ctClass.Size = new Size(240, 30);
			this.ctClass.TabIndex = 44;
			this.ctClass.UAutoDataLoad = true;
			this.ctClass.UColumnOrder = "c_Code";
			this.ctClass.UFilterFormat = "";
			this.ctClass.UIsOnlyCode = false;
			this.ctClass.UPageCount = 0;
			this.ctClass.UStyle = false;
			this.ctClass.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctClass.UStyle_1_Width = 59;
			this.ctClass.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ctClass.UStyleStatus = CtDataStatus.None;
			this.ctClass.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.ctClass.UWhereFormat = "";
			this.rb1.AutoSize = true;
			this.rb1.BackgroundStyle.Class = "";
			this.rb1.BackgroundStyle.CornerType = eCornerType.Square;
			this.rb1.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.rb1.Checked = true;
			this.rb1.CheckSignSize = new Size(18, 18);
			this.rb1.CheckState = CheckState.Checked;
			this.rb1.CheckValue = "Y";
			this.rb1.Font = new Font("宋体", 9f);
			this.rb1.Location = new Point(1236, 81);
			this.rb1.Name = "rb1";
			this.rb1.Size = new Size(69, 20);
			this.rb1.Style = eDotNetBarStyle.Office2010;
			this.rb1.TabIndex = 45;
			this.rb1.Text = "新国标";
			this.rb1.Visible = false;
			this.rb2.AutoSize = true;
			this.rb2.BackgroundStyle.Class = "";
			this.rb2.BackgroundStyle.CornerType = eCornerType.Square;
			this.rb2.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.rb2.CheckSignSize = new Size(18, 18);
			this.rb2.Font = new Font("宋体", 9f);
			this.rb2.Location = new Point(1311, 81);
			this.rb2.Name = "rb2";
			this.rb2.Size = new Size(69, 20);
			this.rb2.Style = eDotNetBarStyle.Office2010;
			this.rb2.TabIndex = 46;
			this.rb2.Text = "老国标";
			this.rb2.Visible = false;
			this.txtSJ.CtColumnCode = "c_SJ";
			this.txtSJ.CtColumnName = "";
			this.txtSJ.CtEnable = true;
			this.txtSJ.CtOrderIndex = 1;
			this.txtSJ.CtReadOnly = false;
			this.txtSJ.CtText = "";
			this.txtSJ.CtTextColor = SystemColors.WindowText;
			this.txtSJ.CtTitle = "石    基";
			this.txtSJ.CtValue = "";
			this.txtSJ.CtValueType = DataValueType.ValueDateTime;
			this.txtSJ.Location = new Point(13, 102);
			this.txtSJ.Margin = new Padding(5);
			this.txtSJ.Name = "txtSJ";
			this.txtSJ.Size = new Size(234, 26);
			this.txtSJ.TabIndex = 47;
			this.txtSJ.UStyle = false;
			this.txtSJ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSJ.UStyle_1_Width = 53;
			this.txtSJ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSJ.UStyleStatus = CtDataStatus.None;
			this.txtSJ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtSJ.UTableColumn = "c_Code";
			this.txtSJ.UTableName = "";
			this.txtSJ.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtSJ.Visible = false;
			this.txtFW.CtColumnCode = "c_FW";
			this.txtFW.CtColumnName = "";
			this.txtFW.CtEnable = true;
			this.txtFW.CtOrderIndex = 1;
			this.txtFW.CtReadOnly = false;
			this.txtFW.CtText = "";
			this.txtFW.CtTextColor = SystemColors.WindowText;
			this.txtFW.CtTitle = "发    往";
			this.txtFW.CtValue = "";
			this.txtFW.CtValueType = DataValueType.ValueDateTime;
			this.txtFW.Location = new Point(260, 102);
			this.txtFW.Margin = new Padding(5);
			this.txtFW.Name = "txtFW";
			this.txtFW.Size = new Size(228, 26);
			this.txtFW.TabIndex = 48;
			this.txtFW.UStyle = false;
			this.txtFW.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtFW.UStyle_1_Width = 53;
			this.txtFW.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtFW.UStyleStatus = CtDataStatus.None;
			this.txtFW.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtFW.UTableColumn = "c_Code";
			this.txtFW.UTableName = "";
			this.txtFW.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtFW.Visible = false;
			this.txtSHDZ.CtColumnCode = "c_SHDZ";
			this.txtSHDZ.CtColumnName = "";
			this.txtSHDZ.CtEnable = true;
			this.txtSHDZ.CtOrderIndex = 1;
			this.txtSHDZ.CtReadOnly = false;
			this.txtSHDZ.CtText = "";
			this.txtSHDZ.CtTextColor = SystemColors.WindowText;
			this.txtSHDZ.CtTitle = "收货地址";
			this.txtSHDZ.CtValue = "";
			this.txtSHDZ.CtValueType = DataValueType.ValueDateTime;
			this.txtSHDZ.Location = new Point(500, 102);
			this.txtSHDZ.Margin = new Padding(5);
			this.txtSHDZ.Name = "txtSHDZ";
			this.txtSHDZ.Size = new Size(484, 26);
			this.txtSHDZ.TabIndex = 49;
			this.txtSHDZ.UStyle = false;
			this.txtSHDZ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSHDZ.UStyle_1_Width = 53;
			this.txtSHDZ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSHDZ.UStyleStatus = CtDataStatus.None;
			this.txtSHDZ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtSHDZ.UTableColumn = "c_Code";
			this.txtSHDZ.UTableName = "";
			this.txtSHDZ.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtSHDZ.Visible = false;
			this.txtGKDZ.CtColumnCode = "c_GKDZ";
			this.txtGKDZ.CtColumnName = "";
			this.txtGKDZ.CtEnable = true;
			this.txtGKDZ.CtOrderIndex = 1;
			this.txtGKDZ.CtReadOnly = false;
			this.txtGKDZ.CtText = "";
			this.txtGKDZ.CtTextColor = SystemColors.WindowText;
			this.txtGKDZ.CtTitle = "顾客地址";
			this.txtGKDZ.CtValue = "";
			this.txtGKDZ.CtValueType = DataValueType.ValueDateTime;
			this.txtGKDZ.Location = new Point(13, 132);
			this.txtGKDZ.Margin = new Padding(5);
			this.txtGKDZ.Name = "txtGKDZ";
			this.txtGKDZ.Size = new Size(475, 26);
			this.txtGKDZ.TabIndex = 50;
			this.txtGKDZ.UStyle = false;
			this.txtGKDZ.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtGKDZ.UStyle_1_Width = 53;
			this.txtGKDZ.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtGKDZ.UStyleStatus = CtDataStatus.None;
			this.txtGKDZ.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtGKDZ.UTableColumn = "c_Code";
			this.txtGKDZ.UTableName = "";
			this.txtGKDZ.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtGKDZ.Visible = false;
			this.txtBZJS.CtColumnCode = "i_BZJS";
			this.txtBZJS.CtColumnName = "";
			this.txtBZJS.CtEnable = true;
			this.txtBZJS.CtOrderIndex = 1;
			this.txtBZJS.CtReadOnly = false;
			this.txtBZJS.CtText = "";
			this.txtBZJS.CtTextColor = SystemColors.WindowText;
			this.txtBZJS.CtTitle = "包装件数";
			this.txtBZJS.CtValue = "";
			this.txtBZJS.CtValueType = DataValueType.ValueInt;
			this.txtBZJS.Location = new Point(500, 132);
			this.txtBZJS.Margin = new Padding(5);
			this.txtBZJS.Name = "txtBZJS";
			this.txtBZJS.Size = new Size(228, 26);
			this.txtBZJS.TabIndex = 51;
			this.txtBZJS.UStyle = false;
			this.txtBZJS.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtBZJS.UStyle_1_Width = 53;
			this.txtBZJS.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtBZJS.UStyleStatus = CtDataStatus.None;
			this.txtBZJS.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtBZJS.UTableColumn = "c_Code";
			this.txtBZJS.UTableName = "";
			this.txtBZJS.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtBZJS.Visible = false;
			this.txtCRM.CtColumnCode = "c_CodeCRM";
			this.txtCRM.CtColumnName = "";
			this.txtCRM.CtEnable = true;
			this.txtCRM.CtOrderIndex = 1;
			this.txtCRM.CtReadOnly = false;
			this.txtCRM.CtText = "";
			this.txtCRM.CtTextColor = SystemColors.WindowText;
			this.txtCRM.CtTitle = "CRM单号";
			this.txtCRM.CtValue = "";
			this.txtCRM.CtValueType = DataValueType.ValueDateTime;
			this.txtCRM.Location = new Point(990, 34);
			this.txtCRM.Margin = new Padding(5);
			this.txtCRM.Name = "txtCRM";
			this.txtCRM.Size = new Size(240, 32);
			this.txtCRM.TabIndex = 52;
			this.txtCRM.UStyle = false;
			this.txtCRM.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCRM.UStyle_1_Width = 47;
			this.txtCRM.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtCRM.UStyleStatus = CtDataStatus.None;
			this.txtCRM.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtCRM.UTableColumn = "c_Code";
			this.txtCRM.UTableName = "";
			this.txtCRM.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txt_YSL.CtColumnCode = "c_YSL";
			this.txt_YSL.CtColumnName = "";
			this.txt_YSL.CtEnable = true;
			this.txt_YSL.CtOrderIndex = 1;
			this.txt_YSL.CtReadOnly = true;
			this.txt_YSL.CtText = "";
			this.txt_YSL.CtTitle = "水效等级";
			this.txt_YSL.CtValue = "";
			this.txt_YSL.CtValueType = DataValueType.ValueDateTime;
			this.txt_YSL.Location = new Point(747, 70);
			this.txt_YSL.Margin = new Padding(5);
			this.txt_YSL.Name = "txt_YSL";
			this.txt_YSL.Size = new Size(217, 32);
			this.txt_YSL.TabIndex = 53;
			this.txt_YSL.UItems = new string[]
			{
				"一级",
				"二级",
				"三级"
			};
			this.txt_YSL.UStyle = false;
			this.txt_YSL.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_YSL.UStyle_1_Width = 53;
			this.txt_YSL.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_YSL.UStyleStatus = CtDataStatus.None;
			this.txt_YSL.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txt_YSL.Visible = false;
			this.txtYSL.CtColumnCode = "c_YSL1";
			this.txtYSL.CtColumnName = "";
			this.txtYSL.CtEnable = true;
			this.txtYSL.CtOrderIndex = 1;
			this.txtYSL.CtReadOnly = false;
			this.txtYSL.CtText = "";
			this.txtYSL.CtTextColor = SystemColors.WindowText;
			this.txtYSL.CtTitle = "用 水 量";
			this.txtYSL.CtValue = "";
			this.txtYSL.CtValueType = DataValueType.ValueDateTime;
			this.txtYSL.Location = new Point(984, 69);
			this.txtYSL.Margin = new Padding(5);
			this.txtYSL.Name = "txtYSL";
			this.txtYSL.Size = new Size(234, 32);
			this.txtYSL.TabIndex = 54;
			this.txtYSL.UStyle = false;
			this.txtYSL.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtYSL.UStyle_1_Width = 53;
			this.txtYSL.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtYSL.UStyleStatus = CtDataStatus.None;
			this.txtYSL.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtYSL.UTableColumn = "c_Code";
			this.txtYSL.UTableName = "";
			this.txtYSL.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtYSL.Visible = false;
			this.txtMoney.CtColumnCode = "i_Money";
			this.txtMoney.CtColumnName = "";
			this.txtMoney.CtEnable = true;
			this.txtMoney.CtOrderIndex = 1;
			this.txtMoney.CtReadOnly = false;
			this.txtMoney.CtText = "";
			this.txtMoney.CtTextColor = SystemColors.WindowText;
			this.txtMoney.CtTitle = "金    额";
			this.txtMoney.CtValue = "";
			this.txtMoney.CtValueType = DataValueType.ValueFloat;
			this.txtMoney.Location = new Point(747, 132);
			this.txtMoney.Margin = new Padding(5);
			this.txtMoney.Name = "txtMoney";
			this.txtMoney.Size = new Size(228, 26);
			this.txtMoney.TabIndex = 56;
			this.txtMoney.UStyle = false;
			this.txtMoney.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtMoney.UStyle_1_Width = 53;
			this.txtMoney.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtMoney.UStyleStatus = CtDataStatus.None;
			this.txtMoney.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtMoney.UTableColumn = "c_Code";
			this.txtMoney.UTableName = "";
			this.txtMoney.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtMoney.Visible = false;
			this.txtZS.CtColumnCode = "i_ZS";
			this.txtZS.CtColumnName = "";
			this.txtZS.CtEnable = true;
			this.txtZS.CtOrderIndex = 1;
			this.txtZS.CtReadOnly = false;
			this.txtZS.CtText = "";
			this.txtZS.CtTextColor = SystemColors.WindowText;
			this.txtZS.CtTitle = "打印张数";
			this.txtZS.CtValue = "";
			this.txtZS.CtValueType = DataValueType.ValueInt;
			this.txtZS.Location = new Point(253, 199);
			this.txtZS.Margin = new Padding(5);
			this.txtZS.Name = "txtZS";
			this.txtZS.Size = new Size(240, 21);
			this.txtZS.TabIndex = 57;
			this.txtZS.UStyle = true;
			this.txtZS.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtZS.UStyle_1_Width = 60;
			this.txtZS.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtZS.UStyleStatus = CtDataStatus.None;
			this.txtZS.UStyleVersion = StyleVersion.Ver2010_GRAY;
			this.txtZS.UTableColumn = "c_Code";
			this.txtZS.UTableName = "";
			this.txtZS.UWhereFormat = " AND c_Code LIKE '%{0}%'";
			this.txtDYFX.CtColumnCode = "c_DYFX";
			this.txtDYFX.CtColumnName = "";
			this.txtDYFX.CtEnable = true;
			this.txtDYFX.CtOrderIndex = 1;
			this.txtDYFX.CtReadOnly = true;
			this.txtDYFX.CtText = "";
			this.txtDYFX.CtTitle = "打印方向";
			this.txtDYFX.CtValue = "";
			this.txtDYFX.CtValueType = DataValueType.ValueDateTime;
			this.txtDYFX.Location = new Point(500, 195);
			this.txtDYFX.Margin = new Padding(5);
			this.txtDYFX.Name = "txtDYFX";
			this.txtDYFX.Size = new Size(217, 32);
			this.txtDYFX.TabIndex = 58;
			this.txtDYFX.UItems = new string[]
			{
				"--",
				"纵向",
				"横向"
			};
			this.txtDYFX.UStyle = false;
			this.txtDYFX.UStyle_1_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtDYFX.UStyle_1_Width = 53;
			this.txtDYFX.UStyle_2_Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtDYFX.UStyleStatus = CtDataStatus.None;
			this.txtDYFX.UStyleVersion = StyleVersion.Ver2010_GRAY;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.txtDYFX);
			base.Controls.Add(this.txtZS);
			base.Controls.Add(this.txtMoney);
			base.Controls.Add(this.txtYSL);
			base.Controls.Add(this.txt_YSL);
			base.Controls.Add(this.txtCRM);
			base.Controls.Add(this.txtBZJS);
			base.Controls.Add(this.txtGKDZ);
			base.Controls.Add(this.txtSHDZ);
			base.Controls.Add(this.txtFW);
			base.Controls.Add(this.txtSJ);
			base.Controls.Add(this.rb2);
			base.Controls.Add(this.rb1);
			base.Controls.Add(this.ctClass);
			base.Controls.Add(this.ct_PZ);
			base.Controls.Add(this.txt_CC);
			base.Controls.Add(this.ctSup);
			base.Controls.Add(this.ctGoods);
			base.Controls.Add(this.txt_GG);
			base.Controls.Add(this.ct_YS);
			base.Controls.Add(this.ct_CSJ);
			base.Controls.Add(this.txt_MJ);
			base.Controls.Add(this.txtMemo);
			base.Controls.Add(this.dpType);
			base.Controls.Add(this.txtJY);
			base.Controls.Add(this.ctCustomer);
			base.Controls.Add(this.txtQty);
			base.Controls.Add(this.ctDate);
			base.Controls.Add(this.ctStatus);
			base.Controls.Add(this.txtCreateDate);
			base.Controls.Add(this.txtCreateMan);
			base.Controls.Add(this.txtCode);
			base.Margin = new Padding(5);
			base.Name = "ctBar_Goods_Main";
			base.Size = new Size(1495, 233);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
