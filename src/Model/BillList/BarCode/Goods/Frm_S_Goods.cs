/*
 * A goods selection form that fills its grid from V_Info_Goods, filtered by the values of five
 * inputs. Automatic loading is turned off, so the grid is loaded when one of the four text inputs
 * raises its input-finished event. DataLoad builds one query from all five values, binds the first
 * result table, gives captions to seven columns and hides the rest. It then applies a saved grid
 * style keyed by the grid's Tag. The type dropdown has no handler of its own, so its value is only
 * read at the next load.
 */
using CommonAll.CommonFun;
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.MyControl;

namespace Model.BillList.BarCode.Goods
{
	public class Frm_S_Goods
		: CommonAll.MyForm.FrmV1_Select_One
	{
		private IContainer components = null;
		#region "构建窗体"

		public Frm_S_Goods()
			: base()
		{
			InitializeComponent();

			// Clears the base form's auto-load flag, so loading depends on the input handlers
			// wired below.
			this.UAutoDataLoad = false;

			ctFilter.u_InputFinsh += new CtData.U_InputFinsh(ctFilter_u_InputFinsh);
			txtYS.u_InputFinsh += new CtData.U_InputFinsh(txtYS_u_InputFinsh);
			txtCSJ.u_InputFinsh += new CtData.U_InputFinsh(txtCSJ_u_InputFinsh);
			txtZY.u_InputFinsh += new CtData.U_InputFinsh(txtZY_u_InputFinsh);

			grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			// StyleLoad uses this Tag as its key at the end of DataLoad, so changing it changes
			// which saved style is applied.
			grdList.Tag = "Model.BillList.BarCode.Goods.Frm_S_Goods";
		}


		#endregion
		protected override void InitButton()
		{
			base.InitButton();
			ButtonItem btn = null;
			btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, ToolBarButtons.btnRefresh, this.grdList);
		}

		private void txtZY_u_InputFinsh(CtData obj)
		{
			DataLoad();
		}

		private void txtCSJ_u_InputFinsh(CtData obj)
		{
			DataLoad();
		}

		private void txtYS_u_InputFinsh(CtData obj)
		{
			DataLoad();
		}

		private void ctFilter_u_InputFinsh(CtData obj)
		{
			DataLoad();
		}

		protected override void DataLoad()
		{
			// In each condition, an empty value makes the `'{n}' = ''` test true and drops that
			// filter. For example, with only a colour of "red" the query keeps just c_YSName LIKE
			// '%red%'. Type is matched exactly; the others use substring LIKE, and {0} matches
			// either the code or the name.
			string Sql = @"
SELECT * FROM V_Info_Goods
WHERE ('{0}' = '' OR c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')
AND ('{1}' = '' OR c_TypeName = '{1}')
AND ('{2}' = '' OR c_YSName LIKE '%{2}%')
AND ('{3}' = '' OR c_CSJName LIKE '%{3}%')
AND ('{4}' = '' OR c_ZYQName LIKE '%{4}%')
";
			// Each value has its single quotes doubled so it stays inside its literal (a'b becomes
			// a''b). CtValue must not be null; the designer starts each one at "".
			Sql = string.Format(Sql,
				((CtData)ctFilter).CtValue.ToString().Replace("'", "''"),
				((CtData)dpType).CtValue.ToString().Replace("'", "''"),
				((CtData)txtYS).CtValue.ToString().Replace("'", "''"),
				((CtData)txtCSJ).CtValue.ToString().Replace("'", "''"),
				((CtData)txtZY).CtValue.ToString().Replace("'", "''"));


			// Only the first result table is used. It is kept in DataSource, and the grid binds to
			// its DefaultView.
			DataSource = CommonAll.DataDB.BizCommon.SQLSearch(Sql).Tables[0];
			this.grdList.DataSource = DataSource.DefaultView;

            // Any view column without a case here is hidden, so a new column in V_Info_Goods stays
            // invisible until a case is added.
            foreach (DataGridViewColumn column in grdList.Columns)
            {
                switch (column.Name)
                {
                    case "c_Code":
                        column.HeaderText = "存货编码";
                        break;
                    case "c_Name":
                        column.HeaderText = "存货名称";
                        break;
                    case "c_ZYQName":
                        column.HeaderText = "左右";
                        break;
                    case "c_CSJName":
                        column.HeaderText = "出水";
                        break;
                    case "c_TypeName":
                        column.HeaderText = "类型";
                        break;
                    case "c_YSName":
                        column.HeaderText = "颜色";
                        break;
                    case "c_XL":
                        column.HeaderText = "系列";
                        break;
                    default:
                        column.Visible = false;
                        break;
                }
            }

            FunCommon.RefreshColumns(grdList);
			//处理模板样式
			CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());

		}
		#region

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.ctFilter = new CommonAll.MyControl.CtData_Txt();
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
			this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panTop.Style.GradientAngle = 90;
			// 
			// panBt
			// 
			this.panBt.Location = new System.Drawing.Point(0, 512);
			this.panBt.Size = new System.Drawing.Size(1108, 31);
			this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panBt.Style.GradientAngle = 90;
			this.panBt.Controls.SetChildIndex(this.nPageNum, 0);
			// 
			// panMain
			// 
			this.panMain.Location = new System.Drawing.Point(0, 94);
			this.panMain.Size = new System.Drawing.Size(1108, 543);
			this.panMain.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panMain.Style.GradientAngle = 90;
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
			this.ctFilter.CtValueType = CommonAll.CommonFun.DataValueType.StringType;
			this.ctFilter.Location = new System.Drawing.Point(12, 15);
			this.ctFilter.Name = "ctFilter";
			this.ctFilter.Size = new System.Drawing.Size(190, 30);
			this.ctFilter.TabIndex = 0;
			this.ctFilter.UStyle = false;
			this.ctFilter.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ctFilter.UStyle_1_Width = 29;
			this.ctFilter.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ctFilter.UStyleStatus = CommonAll.MyControl.CtDataStatus.ChangedStyle_1;
			this.ctFilter.UStyleVersion = CommonAll.CommonFun.StyleVersion.ST_3;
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
			this.txtYS.CtValueType = CommonAll.CommonFun.DataValueType.StringType;
			this.txtYS.Location = new System.Drawing.Point(448, 15);
			this.txtYS.Name = "txtYS";
			this.txtYS.Size = new System.Drawing.Size(190, 30);
			this.txtYS.TabIndex = 1;
			this.txtYS.UStyle = false;
			this.txtYS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtYS.UStyle_1_Width = 29;
			this.txtYS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtYS.UStyleStatus = CommonAll.MyControl.CtDataStatus.ChangedStyle_1;
			this.txtYS.UStyleVersion = CommonAll.CommonFun.StyleVersion.ST_3;
			this.txtYS.UTableColumn = "c_Code";
			this.txtYS.UTableName = "";
			this.txtYS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
			this.txtCSJ.CtValueType = CommonAll.CommonFun.DataValueType.StringType;
			this.txtCSJ.Location = new System.Drawing.Point(644, 15);
			this.txtCSJ.Name = "txtCSJ";
			this.txtCSJ.Size = new System.Drawing.Size(190, 30);
			this.txtCSJ.TabIndex = 2;
			this.txtCSJ.UStyle = false;
			this.txtCSJ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtCSJ.UStyle_1_Width = 41;
			this.txtCSJ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtCSJ.UStyleStatus = CommonAll.MyControl.CtDataStatus.ChangedStyle_1;
			this.txtCSJ.UStyleVersion = CommonAll.CommonFun.StyleVersion.ST_3;
			this.txtCSJ.UTableColumn = "c_Code";
			this.txtCSJ.UTableName = "";
			this.txtCSJ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
			this.txtZY.CtValueType = CommonAll.CommonFun.DataValueType.StringType;
			this.txtZY.Location = new System.Drawing.Point(840, 15);
			this.txtZY.Name = "txtZY";
			this.txtZY.Size = new System.Drawing.Size(190, 30);
			this.txtZY.TabIndex = 3;
			this.txtZY.UStyle = false;
			this.txtZY.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtZY.UStyle_1_Width = 41;
			this.txtZY.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtZY.UStyleStatus = CommonAll.MyControl.CtDataStatus.ChangedStyle_1;
			this.txtZY.UStyleVersion = CommonAll.CommonFun.StyleVersion.ST_3;
			this.txtZY.UTableColumn = "c_Code";
			this.txtZY.UTableName = "";
			this.txtZY.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
			this.dpType.CtValueType = CommonAll.CommonFun.DataValueType.StringType;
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
			this.dpType.UStyleStatus = CommonAll.MyControl.CtDataStatus.ChangedStyle_1;
			this.dpType.UStyleVersion = CommonAll.CommonFun.StyleVersion.ST_3;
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
		/// <summary>
		/// The five filter inputs in panTop feed placeholders {0} to {4} in this order: ctFilter,
		/// dpType, txtYS, txtCSJ, txtZY.
		/// </summary>
		private CtData_Txt ctFilter;
		private CtData_Txt txtZY;
		private CtData_Txt txtCSJ;
		private CtData_Txt txtYS;
		private CtData_Drp dpType;
		#endregion
	}
}
