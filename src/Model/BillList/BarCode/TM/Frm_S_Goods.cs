/*
 * A goods-selection form that queries V_Info_Goods by a code-or-name filter and shows the rows in
 * the grid it inherits. When a filter box finishes input, its handler calls DataLoad. DataLoad
 * builds the query, rebinds the grid, titles three columns, hides the rest and then applies the
 * saved grid style. The constructor sets UAutoDataLoad to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using CommonAll;

using CommonAll.DataDB;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using CommonAll.MyForm;

namespace Model.BillList.BarCode.TM
{
    /// <summary>
    /// 存货选择类。
    /// </summary>
    public class Frm_S_Goods : FrmV1_Select_One
    {
        CtData_Txt ctFilter;
        CtData_Txt txtZY;
        CtData_Txt txtCSJ;
        CtData_Txt txtYS;
        CtData_Drp dpType;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public Frm_S_Goods()
        {
            InitializeComponent();

            this.UAutoDataLoad = false;

            this.ctFilter.u_InputFinsh += new CtData.U_InputFinsh(ctFilter_u_InputFinsh);
            this.txtYS.u_InputFinsh += new CtData.U_InputFinsh(txtYS_u_InputFinsh);
            this.txtCSJ.u_InputFinsh += new CtData.U_InputFinsh(txtCSJ_u_InputFinsh);
            this.txtZY.u_InputFinsh += new CtData.U_InputFinsh(txtZY_u_InputFinsh);

            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // StyleLoad in DataLoad reads this Tag as its style key. The Tag must be set before
            // any load, or Tag.ToString() would fail.
            grdList.Tag = "Model.BillList.BarCode.TM.Frm_S_Goods";

        }

        protected override void InitButton()
        {
            base.InitButton();

            ButtonItem btn;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, ToolBarButtons.B_Option, grdList);
        }
     
        /// <summary>
        /// All four input handlers share one path: they call DataLoad again with no arguments of
        /// their own.
        /// </summary>
        void txtZY_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCSJ_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtYS_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void ctFilter_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        protected override void DataLoad()
        {
            string str;
            // When the filter is empty, '' = '' is true and every row of the view is returned.
            // Otherwise a row matches if the text appears anywhere in c_Code or c_Name.
            str = @"
SELECT * FROM V_Info_Goods
WHERE ('{0}' = '' OR c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')
";

            // Single quotes are doubled so the SQL literal stays closed. For example, the input
            // A'B becomes A''B inside '%A''B%'.
            str = string.Format(str, this.ctFilter.CtValue.ToString().Replace("'", "''"));

            DataSource = CommonAll.DataDB.BizCommon.SQLSearch(str).Tables[0];

            grdList.DataSource = DataSource.DefaultView;

            // The switch is on the column name. c_Code, c_Name and c_GG get Chinese headers, and
            // every other column returned by SELECT * is hidden.
            foreach (DataGridViewColumn c in grdList.Columns)
            {
                switch (c.Name)
                {
                    case "c_Code":
                        c.HeaderText = "存货编码";
                        break;
                    case "c_Name":
                        c.HeaderText = "存货名称";
                        break;
                    case "c_GG":
                        c.HeaderText = "规格";
                        break;
                    default:
                        c.Visible = false;
                        break;
                }
            }

            FunCommon.RefreshColumns(grdList);

            CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
        }


        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成的代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctFilter = new CtData_Txt();
            this.txtYS = new CtData_Txt();
            this.txtCSJ = new CtData_Txt();
            this.txtZY = new CtData_Txt();
            this.dpType = new CtData_Drp();
            this.panTop.SuspendLayout();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.dpType);
            this.panTop.Controls.Add(this.txtZY);
            this.panTop.Controls.Add(this.txtCSJ);
            this.panTop.Controls.Add(this.txtYS);
            this.panTop.Controls.Add(this.ctFilter);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 512);
            this.panBt.Size = new System.Drawing.Size(1108, 31);
            // 
            // panMain
            // 
            this.panMain.Location = new System.Drawing.Point(0, 94);
            this.panMain.Size = new System.Drawing.Size(1108, 543);
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1108, 29);
            // 
            // ctFilter
            // 
            this.ctFilter.CtColumnCode = "c_Code";
            this.ctFilter.CtColumnName = "c_Name";
            this.ctFilter.CtEnable = true;
            this.ctFilter.CtOrderIndex = 1;
            this.ctFilter.CtReadOnly = false;
            this.ctFilter.CtText = "";
            this.ctFilter.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctFilter.CtTitle = "过滤";
            this.ctFilter.CtValue = "";
            this.ctFilter.CtValueType = CommonAll.CommonFun.DataValueType.Varchar;
            this.ctFilter.Location = new System.Drawing.Point(12, 15);
            this.ctFilter.Name = "ctFilter";
            this.ctFilter.Size = new System.Drawing.Size(190, 30);
            this.ctFilter.TabIndex = 0;
            this.ctFilter.UStyle = false;
            this.ctFilter.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctFilter.UStyle_1_Width = 29;
            this.ctFilter.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctFilter.UStyleStatus = CommonAll.MyControl.CtDataStatus.Plain;
            this.ctFilter.UStyleVersion = CommonAll.CommonFun.StyleVersion.V2006;
            this.ctFilter.UTableColumn = "c_Code";
            this.ctFilter.UTableName = "";
            this.ctFilter.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtYS
            // 
            this.txtYS.CtColumnCode = "c_Code";
            this.txtYS.CtColumnName = "c_Name";
            this.txtYS.CtEnable = true;
            this.txtYS.CtOrderIndex = 1;
            this.txtYS.CtReadOnly = false;
            this.txtYS.CtText = "";
            this.txtYS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtYS.CtTitle = "颜色";
            this.txtYS.CtValue = "";
            this.txtYS.CtValueType = CommonAll.CommonFun.DataValueType.Varchar;
            this.txtYS.Location = new System.Drawing.Point(448, 15);
            this.txtYS.Name = "txtYS";
            this.txtYS.Size = new System.Drawing.Size(190, 30);
            this.txtYS.TabIndex = 1;
            this.txtYS.UStyle = false;
            this.txtYS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYS.UStyle_1_Width = 29;
            this.txtYS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Plain;
            this.txtYS.UStyleVersion = CommonAll.CommonFun.StyleVersion.V2006;
            this.txtYS.UTableColumn = "c_Code";
            this.txtYS.UTableName = "";
            this.txtYS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtYS.Visible = false;
            // 
            // txtCSJ
            // 
            this.txtCSJ.CtColumnCode = "c_Code";
            this.txtCSJ.CtColumnName = "c_Name";
            this.txtCSJ.CtEnable = true;
            this.txtCSJ.CtOrderIndex = 1;
            this.txtCSJ.CtReadOnly = false;
            this.txtCSJ.CtText = "";
            this.txtCSJ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCSJ.CtTitle = "出水距";
            this.txtCSJ.CtValue = "";
            this.txtCSJ.CtValueType = CommonAll.CommonFun.DataValueType.Varchar;
            this.txtCSJ.Location = new System.Drawing.Point(644, 15);
            this.txtCSJ.Name = "txtCSJ";
            this.txtCSJ.Size = new System.Drawing.Size(190, 30);
            this.txtCSJ.TabIndex = 2;
            this.txtCSJ.UStyle = false;
            this.txtCSJ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCSJ.UStyle_1_Width = 41;
            this.txtCSJ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCSJ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Plain;
            this.txtCSJ.UStyleVersion = CommonAll.CommonFun.StyleVersion.V2006;
            this.txtCSJ.UTableColumn = "c_Code";
            this.txtCSJ.UTableName = "";
            this.txtCSJ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtCSJ.Visible = false;
            // 
            // txtZY
            // 
            this.txtZY.CtColumnCode = "c_Code";
            this.txtZY.CtColumnName = "c_Name";
            this.txtZY.CtEnable = true;
            this.txtZY.CtOrderIndex = 1;
            this.txtZY.CtReadOnly = false;
            this.txtZY.CtText = "";
            this.txtZY.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtZY.CtTitle = "左右裙";
            this.txtZY.CtValue = "";
            this.txtZY.CtValueType = CommonAll.CommonFun.DataValueType.Varchar;
            this.txtZY.Location = new System.Drawing.Point(840, 15);
            this.txtZY.Name = "txtZY";
            this.txtZY.Size = new System.Drawing.Size(190, 30);
            this.txtZY.TabIndex = 3;
            this.txtZY.UStyle = false;
            this.txtZY.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZY.UStyle_1_Width = 41;
            this.txtZY.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZY.UStyleStatus = CommonAll.MyControl.CtDataStatus.Plain;
            this.txtZY.UStyleVersion = CommonAll.CommonFun.StyleVersion.V2006;
            this.txtZY.UTableColumn = "c_Code";
            this.txtZY.UTableName = "";
            this.txtZY.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtZY.Visible = false;
            // 
            // dpType
            // 
            this.dpType.CtColumnCode = "c_Type";
            this.dpType.CtColumnName = "";
            this.dpType.CtEnable = true;
            this.dpType.CtOrderIndex = 1;
            this.dpType.CtReadOnly = true;
            this.dpType.CtText = "";
            this.dpType.CtTitle = "类    型";
            this.dpType.CtValue = "";
            this.dpType.CtValueType = CommonAll.CommonFun.DataValueType.Varchar;
            this.dpType.Location = new System.Drawing.Point(208, 15);
            this.dpType.Name = "dpType";
            this.dpType.Size = new System.Drawing.Size(234, 30);
            this.dpType.TabIndex = 36;
            this.dpType.UItems = new string[] {
        "--",
        "标准",
        "非标",
        "特定"};
            this.dpType.UStyle = false;
            this.dpType.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dpType.UStyle_1_Width = 53;
            this.dpType.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dpType.UStyleStatus = CommonAll.MyControl.CtDataStatus.Plain;
            this.dpType.UStyleVersion = CommonAll.CommonFun.StyleVersion.V2006;
            this.dpType.Visible = false;
            // 
            // Frm_S_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.DoubleBuffered = true;
            this.Name = "Frm_S_Goods";
            this.Text = "存货选择";
            this.UFormWidth = 1124;
            this.panTop.ResumeLayout(false);
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



    }
}
