using System.Reflection;

namespace FenneLix.Common.Util
{
    public static class ClassHelper
    {
        /// <summary>The value of a field or property of the instance; null for any other kind of member.</summary>
        public static object GetClassMemberValue(this MemberInfo member, object instance)
        {
            if (member is FieldInfo)
                return ((FieldInfo)member).GetValue(instance);
            if (member is PropertyInfo)
                return ((PropertyInfo)member).GetValue(instance, null);
            return null;
        }
    }
}
