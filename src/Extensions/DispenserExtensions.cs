/*
 * Small helpers that list an enum's members as name and number pairs, format dates with the
 * invariant culture, and serialize any object to JSON with Json.NET's default settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace Garretor.Dispenser.Extensions
{
    public static class EnumExtension
    {
        /// <summary>
        /// 枚举成员名称与数值的列表
        /// </summary>
        public static List<KeyValuePair<string, TNum>> ToNumList<TEnum, TNum>() where TEnum : Enum
        {
            // Convert.ChangeType turns each boxed member into TNum; for example, RoleType.Admin
            // with TNum short gives ("Admin", 5).
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>()
                .Select(e => new KeyValuePair<string, TNum>(e.ToString(), (TNum)Convert.ChangeType(e, typeof(TNum))))
                .ToList();
        }
    }

    public static class ObjectExtension
    {
        /// <summary>
        /// 以公历格式化，与当前文化无关
        /// </summary>
        public static string ToGregorianDateTimeString(this DateTime dateTime, string format)
        {
            return dateTime.ToString(format, CultureInfo.InvariantCulture);
        }

        public static string ToJson(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
