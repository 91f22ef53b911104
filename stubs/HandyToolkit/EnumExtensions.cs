// Stand-in for the HandyToolkit Enum.GetDescription extension: the [Description] text, else the
// member name, else (a value outside the enum) its number.
using System;
using System.ComponentModel;
using System.Reflection;

namespace HandyToolkit
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            if (value == null) return string.Empty;
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            if (name == null) return value.ToString("D");
            var attribute = type.GetField(name)?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? name;
        }
    }
}
