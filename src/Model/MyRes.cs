namespace Model
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class MyRes
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal MyRes()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Model.MyRes", typeof(MyRes).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string _3C
        {
            get
            {
                return ResourceManager.GetString("_3C", resourceCulture);
            }
        }
        internal static string barcode
        {
            get
            {
                return ResourceManager.GetString("barcode", resourceCulture);
            }
        }
        internal static string BarCode_Package
        {
            get
            {
                return ResourceManager.GetString("BarCode_Package", resourceCulture);
            }
        }
        internal static string BarCode_Package1
        {
            get
            {
                return ResourceManager.GetString("BarCode_Package1", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap bj
        {
            get
            {
                object obj = ResourceManager.GetObject("bj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string bz
        {
            get
            {
                return ResourceManager.GetString("bz", resourceCulture);
            }
        }
        internal static string CGRK
        {
            get
            {
                return ResourceManager.GetString("CGRK", resourceCulture);
            }
        }
        internal static string CPRK
        {
            get
            {
                return ResourceManager.GetString("CPRK", resourceCulture);
            }
        }
        internal static string zenleren_barcode
        {
            get
            {
                return ResourceManager.GetString("zenleren_barcode", resourceCulture);
            }
        }
        internal static string zenleren_barcode_ysg
        {
            get
            {
                return ResourceManager.GetString("zenleren_barcode_ysg", resourceCulture);
            }
        }
        internal static string zenleren_barcode_ysg_n
        {
            get
            {
                return ResourceManager.GetString("zenleren_barcode_ysg_n", resourceCulture);
            }
        }
        internal static string zenleren_barcode_ysg_new
        {
            get
            {
                return ResourceManager.GetString("zenleren_barcode_ysg_new", resourceCulture);
            }
        }
        internal static string zenleren_barcode_zbq
        {
            get
            {
                return ResourceManager.GetString("zenleren_barcode_zbq", resourceCulture);
            }
        }
        internal static string zenleren_oem
        {
            get
            {
                return ResourceManager.GetString("zenleren_oem", resourceCulture);
            }
        }
        internal static string zenleren_tcdbq
        {
            get
            {
                return ResourceManager.GetString("zenleren_tcdbq", resourceCulture);
            }
        }
        internal static string zenleren_tcdbq_d
        {
            get
            {
                return ResourceManager.GetString("zenleren_tcdbq_d", resourceCulture);
            }
        }
        internal static string zenleren_tczbq
        {
            get
            {
                return ResourceManager.GetString("zenleren_tczbq", resourceCulture);
            }
        }
        internal static string zenleren_tczbq_d
        {
            get
            {
                return ResourceManager.GetString("zenleren_tczbq_d", resourceCulture);
            }
        }
        internal static string zenleren_wj
        {
            get
            {
                return ResourceManager.GetString("zenleren_wj", resourceCulture);
            }
        }
        internal static string zenleren_ysj
        {
            get
            {
                return ResourceManager.GetString("zenleren_ysj", resourceCulture);
            }
        }
        internal static string zenleren_ysj_d
        {
            get
            {
                return ResourceManager.GetString("zenleren_ysj_d", resourceCulture);
            }
        }
        internal static string zenleren_ysj_new
        {
            get
            {
                return ResourceManager.GetString("zenleren_ysj_new", resourceCulture);
            }
        }
        internal static string zenleren_ysj_x
        {
            get
            {
                return ResourceManager.GetString("zenleren_ysj_x", resourceCulture);
            }
        }
        internal static byte[] Excel3c
        {
            get
            {
                object obj = ResourceManager.GetObject("Excel3c", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static string gc
        {
            get
            {
                return ResourceManager.GetString("gc", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Logo
        {
            get
            {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon LogoAndr
        {
            get
            {
                object obj = ResourceManager.GetObject("LogoAndr", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static string obmenex
        {
            get
            {
                return ResourceManager.GetString("obmenex", resourceCulture);
            }
        }
        internal static string obmenex_x
        {
            get
            {
                return ResourceManager.GetString("obmenex_x", resourceCulture);
            }
        }
        internal static string obmenex1
        {
            get
            {
                return ResourceManager.GetString("obmenex1", resourceCulture);
            }
        }
        internal static string sj
        {
            get
            {
                return ResourceManager.GetString("sj", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap s作废
        {
            get
            {
                object obj = ResourceManager.GetObject("s作废", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s保存
        {
            get
            {
                object obj = ResourceManager.GetObject("s保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s修改
        {
            get
            {
                object obj = ResourceManager.GetObject("s修改", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s全消
        {
            get
            {
                object obj = ResourceManager.GetObject("s全消", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s全选
        {
            get
            {
                object obj = ResourceManager.GetObject("s全选", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s关闭
        {
            get
            {
                object obj = ResourceManager.GetObject("s关闭", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s删除
        {
            get
            {
                object obj = ResourceManager.GetObject("s删除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s刷新
        {
            get
            {
                object obj = ResourceManager.GetObject("s刷新", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s合计
        {
            get
            {
                object obj = ResourceManager.GetObject("s合计", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s审核
        {
            get
            {
                object obj = ResourceManager.GetObject("s审核", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s导出
        {
            get
            {
                object obj = ResourceManager.GetObject("s导出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s弃审
        {
            get
            {
                object obj = ResourceManager.GetObject("s弃审", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s弃废
        {
            get
            {
                object obj = ResourceManager.GetObject("s弃废", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s打印
        {
            get
            {
                object obj = ResourceManager.GetObject("s打印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s打开
        {
            get
            {
                object obj = ResourceManager.GetObject("s打开", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s文件夹1
        {
            get
            {
                object obj = ResourceManager.GetObject("s文件夹1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s新建
        {
            get
            {
                object obj = ResourceManager.GetObject("s新建", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s明细
        {
            get
            {
                object obj = ResourceManager.GetObject("s明细", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s样式
        {
            get
            {
                object obj = ResourceManager.GetObject("s样式", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s目录
        {
            get
            {
                object obj = ResourceManager.GetObject("s目录", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s节点
        {
            get
            {
                object obj = ResourceManager.GetObject("s节点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s过滤
        {
            get
            {
                object obj = ResourceManager.GetObject("s过滤", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s退出
        {
            get
            {
                object obj = ResourceManager.GetObject("s退出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s选择
        {
            get
            {
                object obj = ResourceManager.GetObject("s选择", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap s预览
        {
            get
            {
                object obj = ResourceManager.GetObject("s预览", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string TM
        {
            get
            {
                return ResourceManager.GetString("TM", resourceCulture);
            }
        }
        internal static string wj
        {
            get
            {
                return ResourceManager.GetString("wj", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap 保存
        {
            get
            {
                object obj = ResourceManager.GetObject("保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 全选
        {
            get
            {
                object obj = ResourceManager.GetObject("全选", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 删行
        {
            get
            {
                object obj = ResourceManager.GetObject("删行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 删除
        {
            get
            {
                object obj = ResourceManager.GetObject("删除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 刷新
        {
            get
            {
                object obj = ResourceManager.GetObject("刷新", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] 包装档案导入模板
        {
            get
            {
                object obj = ResourceManager.GetObject("包装档案导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap 反选
        {
            get
            {
                object obj = ResourceManager.GetObject("反选", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 增行
        {
            get
            {
                object obj = ResourceManager.GetObject("增行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 审核
        {
            get
            {
                object obj = ResourceManager.GetObject("审核", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 导入
        {
            get
            {
                object obj = ResourceManager.GetObject("导入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 导出
        {
            get
            {
                object obj = ResourceManager.GetObject("导出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] 工程标签导入模板
        {
            get
            {
                object obj = ResourceManager.GetObject("工程标签导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap 弃审
        {
            get
            {
                object obj = ResourceManager.GetObject("弃审", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 打印
        {
            get
            {
                object obj = ResourceManager.GetObject("打印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 撤消
        {
            get
            {
                object obj = ResourceManager.GetObject("撤消", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 新建
        {
            get
            {
                object obj = ResourceManager.GetObject("新建", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 更新
        {
            get
            {
                object obj = ResourceManager.GetObject("更新", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 查看
        {
            get
            {
                object obj = ResourceManager.GetObject("查看", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 查询
        {
            get
            {
                object obj = ResourceManager.GetObject("查询", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] 标签导入模板
        {
            get
            {
                object obj = ResourceManager.GetObject("标签导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static byte[] 淋浴房标签导入模板
        {
            get
            {
                object obj = ResourceManager.GetObject("淋浴房标签导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap 添加
        {
            get
            {
                object obj = ResourceManager.GetObject("添加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 目录
        {
            get
            {
                object obj = ResourceManager.GetObject("目录", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] 石基标签导入模板
        {
            get
            {
                object obj = ResourceManager.GetObject("石基标签导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap 确认
        {
            get
            {
                object obj = ResourceManager.GetObject("确认", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 移除
        {
            get
            {
                object obj = ResourceManager.GetObject("移除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 结算
        {
            get
            {
                object obj = ResourceManager.GetObject("结算", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 编辑
        {
            get
            {
                object obj = ResourceManager.GetObject("编辑", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 节点
        {
            get
            {
                object obj = ResourceManager.GetObject("节点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 菜单
        {
            get
            {
                object obj = ResourceManager.GetObject("菜单", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static byte[] 装箱明细
        {
            get
            {
                object obj = ResourceManager.GetObject("装箱明细", resourceCulture);
                return ((byte[])(obj));
            }
        }
        internal static System.Drawing.Bitmap 过滤
        {
            get
            {
                object obj = ResourceManager.GetObject("过滤", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 退出
        {
            get
            {
                object obj = ResourceManager.GetObject("退出", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap 预览
        {
            get
            {
                object obj = ResourceManager.GetObject("预览", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
