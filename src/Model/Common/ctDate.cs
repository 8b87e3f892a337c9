/*
 * Wraps a caption label and two date pickers. Both date getters return midnight of the picked day,
 * so callers such as Frm_S_crm work with whole days, and IsEnable switches both pickers together.
 */
using System;
using System.Windows.Forms;

namespace Model.Common
{
    /// <summary>
    /// 日期区间（列表的日期条件：开始日期 至 结束日期）
    /// </summary>
    public partial class ctDate : UserControl
    {
        public ctDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string m_Text
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime m_dtBegin
        {
            // The setter keeps any time it is given but the getter drops it, so a value at 15:30
            // reads back as 00:00 of the same day.
            get { return dtBegin.Value.Date; }
            set { dtBegin.Value = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime m_dtEnd
        {
            get { return dtEnd.Value.Date; }
            set { dtEnd.Value = value; }
        }

        /// <summary>
        /// 是否可修改
        /// </summary>
        public bool IsEnable
        {
            // Reads only dtBegin, which matches dtEnd as long as the pair is changed only through
            // this property.
            get { return dtBegin.Enabled; }
            set { dtBegin.Enabled = value; dtEnd.Enabled = value; }
        }
    }
}
