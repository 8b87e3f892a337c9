// Stands in for the maker's older helper library "xx": xx.O, its value converters.
using System.Globalization;

namespace xx.O
{
    public static class x
    {
        // The number in a value: 0 for null, DBNull, empty text or text that is no number; decimals are cut to whole.
        // Not an extension method: the `.ToInt()` form that src/ uses comes from CommonAll.CommonFun, which every
        // such file imports; a second one here would make those calls ambiguous.
        public static int ToInt(object value)
        {
            string s = value == null ? "" : value.ToString().Trim();
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)
                && d > int.MinValue && d < int.MaxValue) return (int)d;
            return 0;
        }
    }
}
