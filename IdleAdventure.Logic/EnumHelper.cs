/*
 * Turns an enum type into a list of entries, each holding a member's name, its integer value and a
 * display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace IdleAdventure.Logic
{
    public class EnumHelper
    {
        /// <summary>
        /// 按声明顺序列出枚举项，Description取自[Description]
        /// </summary>
        public static List<EnumItem> GetEnumItems(Type enumType)
        {
            List<EnumItem> result = new List<EnumItem>();
            // Only public static fields are taken, which for an enum are its members; the instance
            // field holding an enum value's underlying number is left out.
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute attr = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                result.Add(new EnumItem()
                {
                    Name = field.Name,
                    Value = Convert.ToInt32(field.GetValue(null)),
                    Description = attr != null ? attr.Description : field.Name
                });
            }
            return result;
        }
    }
}
