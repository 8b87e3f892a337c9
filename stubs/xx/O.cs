// Stands in for the maker's older helper library "xx": xx.O, its value converters.
using System;
using CommonAll.CommonFun;

namespace xx.O
{
    public static class x
    {
        // The number in a value: 0 for null, DBNull, empty text or text that is no number; decimals are cut to whole.
        // Not an extension method: the `.ToInt()` form that src/ uses comes from CommonAll.CommonFun, which every
        // such file imports; a second one here would make those calls ambiguous.
        public static int ToInt(object value)
        {
            return (int)Math.Truncate(BizDataConvert.ToDecimal(value));
        }
    }
}
