// Stands in for DevExpress XPO: how a persistent class maps to its table. Table = class name lower-cased
// (or [Persistent("name")] on the class); column = member name (or [Persistent("name")]); a reference to
// another persistent class is one column holding that object's key; a struct key (compound key) gives one
// column per struct property.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    internal sealed class XPClassInfo
    {
        static readonly ConcurrentDictionary<Type, XPClassInfo> Infos = new ConcurrentDictionary<Type, XPClassInfo>();

        XPClassInfo(Type type)
        {
            Type = type;
            var table = type.GetCustomAttribute<PersistentAttribute>();
            // Without a mapped name the class name is lower-cased here, unlike XPO, which by
            // default names the table after the class name exactly as written.
            TableName = table != null && table.MapTo != null ? table.MapTo : type.Name.ToLowerInvariant();
            var members = new List<XPMemberInfo>();
            for (var t = type; t != null && t != typeof(XPLiteObject); t = t.BaseType)
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                foreach (var p in t.GetProperties(flags))
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                        members.Add(new XPMemberInfo(p, p.PropertyType));
                foreach (var f in t.GetFields(flags))
                    members.Add(new XPMemberInfo(f, f.FieldType));
            }
            Members = members;
            Key = members.First(m => m.Member.IsDefined(typeof(KeyAttribute), true));
        }

        internal static XPClassInfo Get(Type type)
        {
            return Infos.GetOrAdd(type, t => new XPClassInfo(t));
        }

        internal Type Type { get; }

        internal string TableName { get; }

        internal List<XPMemberInfo> Members { get; }

        internal XPMemberInfo Key { get; }

        /// <summary>The key of an object as one string, for the session's identity map.</summary>
        internal string KeyString(object obj)
        {
            return Key.KeyString(Key.GetValue(obj));
        }
    }

    internal sealed class XPMemberInfo
    {
        internal XPMemberInfo(MemberInfo member, Type memberType)
        {
            Member = member;
            MemberType = memberType;
            var persistent = member.GetCustomAttribute<PersistentAttribute>();
            Column = persistent != null && persistent.MapTo != null ? persistent.MapTo : member.Name;
            AssociationName = member.GetCustomAttribute<AssociationAttribute>()?.Name;
            IsReference = typeof(XPLiteObject).IsAssignableFrom(memberType);
            if (memberType.IsValueType && !memberType.IsPrimitive && !memberType.IsEnum
                && memberType != typeof(decimal) && memberType != typeof(DateTime) && Nullable.GetUnderlyingType(memberType) == null)
                StructParts = memberType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        internal MemberInfo Member { get; }

        internal Type MemberType { get; }

        internal string Column { get; }

        internal string AssociationName { get; }

        internal bool IsReference { get; }

        /// <summary>Set for a struct member (compound key): each of its properties is a column.</summary>
        internal PropertyInfo[] StructParts { get; }

        internal IEnumerable<string> Columns
        {
            get { return StructParts == null ? new[] { Column } : StructParts.Select(PartColumn); }
        }

        internal static string PartColumn(PropertyInfo part)
        {
            var persistent = part.GetCustomAttribute<PersistentAttribute>();
            return persistent != null && persistent.MapTo != null ? persistent.MapTo : part.Name;
        }

        internal object GetValue(object obj)
        {
            return Member is PropertyInfo p ? p.GetValue(obj) : ((FieldInfo)Member).GetValue(obj);
        }

        internal void SetValue(object obj, object value)
        {
            if (Member is PropertyInfo p) p.SetValue(obj, value); else ((FieldInfo)Member).SetValue(obj, value);
        }

        /// <summary>The database values of this member, one per column.</summary>
        internal IEnumerable<object> ToDb(object value)
        {
            if (StructParts != null)
                return StructParts.Select(part => part.GetValue(value) ?? (object)DBNull.Value);
            if (IsReference)
                return new[] { value == null ? DBNull.Value : XPClassInfo.Get(value.GetType()).Key.GetValue(value) };
            return new[] { value ?? DBNull.Value };
        }

        /// <summary>The member value of a plain or struct member from a row's columns.</summary>
        internal object FromDb(Func<string, object> column)
        {
            if (StructParts == null)
                return Convert(column(Column), MemberType);
            var boxed = Activator.CreateInstance(MemberType);
            foreach (var part in StructParts)
                part.SetValue(boxed, Convert(column(PartColumn(part)), part.PropertyType));
            return boxed;
        }

        internal string KeyString(object value)
        {
            if (StructParts == null)
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.Join("\u001f", StructParts.Select(part => System.Convert.ToString(part.GetValue(value), CultureInfo.InvariantCulture)));
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(bool))
                return System.Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
