// Stands in for DevExpress XPO: the mapping attributes that the Database/DraraTor persistent classes carry.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Marks the member that holds the object's key.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
    }

    /// <summary>Column width for the schema; read by no code here (the schema file is written by hand).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;

        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; }
    }

    /// <summary>Pairs a reference member with the collection on the other class that shares its name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name)
        {
            Name = name;
        }

        public AssociationAttribute(string name, Type elementType)
        {
            Name = name;
            ElementType = elementType;
        }

        public string Name { get; }

        public Type ElementType { get; }
    }

    /// <summary>Marks a collection whose objects belong to their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute
    {
    }

    /// <summary>Names the table of a class or the column of a member; on a member without a name it only marks it persistent.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute()
        {
        }

        public PersistentAttribute(string mapTo)
        {
            MapTo = mapTo;
        }

        public string MapTo { get; }
    }

    /// <summary>Database default of a column; the schema file carries it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ColumnDbDefaultValueAttribute : Attribute
    {
        public ColumnDbDefaultValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>Designer visibility of a member; no effect at run time.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool isVisible)
        {
            IsVisible = isVisible;
        }

        public bool IsVisible { get; }
    }
}
