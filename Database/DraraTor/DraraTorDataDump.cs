/*
 * Maps system tables to persistent objects through the DevExpress XPO ORM: users, roles, the
 * grants that tie a role to a module and an access level, settings, alert statuses, register
 * types, drop-down parameters and a node hierarchy. Each class derives from XPLiteObject, so its
 * rows carry no optimistic-lock or deferred-deletion columns. Every property setter goes through
 * SetPropertyValue, so the owning Session sees each change and can save it. Links between classes
 * are declared as named Association pairs: a reference property on the child and an XPCollection
 * on the parent with the same name. Where the parent's collection is Aggregated, deleting the
 * parent also deletes those children. No key is generated here, so callers must assign each key
 * before the object is saved.
 */
using System;
using DevExpress.Xpo;

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// One row grants a role one access level on one module. It is the child end of three
    /// associations, and the matching collections on SysRole, SysAccessLevel and SysModule are all
    /// Aggregated, so deleting any of those parents also deletes its grant rows.
    /// </summary>
    public class SysAccessGrantRole : XPLiteObject
    {
        /// <summary>
        /// XPO calls this Session constructor both when it loads rows and when code creates a new
        /// object, so the object is bound to the session that will save it.
        /// </summary>
        public SysAccessGrantRole(Session session) : base(session) { }
        /// <summary>
        /// XPO runs AfterConstruction only for objects newly created in code, not for rows loaded
        /// from the database. Nothing extra is set up here, so a new grant starts with null
        /// references and DateTime.MinValue dates until the caller assigns them.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fGUID;
        [Key, Size(50)]
        public string GUID
        {
            get { return fGUID; }
            set { SetPropertyValue<string>(nameof(GUID), ref fGUID, value); }
        }
        /// <summary>
        /// Reference to the owning role; Size(50) applies to the foreign-key column and matches the
        /// 50-character key of SysRole. Because the association name pairs both ends, XPO keeps the
        /// role's SysAccessGrantRoles collection in step when this is set.
        /// </summary>
        SysRole fRoleID;
        [Association("SysAccessGrantRoleReferencesSysRole"), Size(50)]
        public SysRole RoleID
        {
            get { return fRoleID; }
            set { SetPropertyValue<SysRole>(nameof(RoleID), ref fRoleID, value); }
        }
        /// <summary>
        /// Foreign key to SysAccessLevel.AccessCode, declared with the same association pattern as
        /// RoleID.
        /// </summary>
        SysAccessLevel fAccessCode;
        [Association("SysAccessGrantRoleReferencesSysAccessLevel"), Size(50)]
        public SysAccessLevel AccessCode
        {
            get { return fAccessCode; }
            set { SetPropertyValue<SysAccessLevel>(nameof(AccessCode), ref fAccessCode, value); }
        }
        /// <summary>
        /// Foreign key to SysModule.ModuleCode. Together with RoleID and AccessCode it makes up the
        /// grant, but only GUID is the key, so nothing in this class stops two rows from holding
        /// the same triple.
        /// </summary>
        SysModule fModuleCode;
        [Association("SysAccessGrantRoleReferencesSysModule"), Size(50)]
        public SysModule ModuleCode
        {
            get { return fModuleCode; }
            set { SetPropertyValue<SysModule>(nameof(ModuleCode), ref fModuleCode, value); }
        }
        /// <summary>
        /// The four REC_ audit fields are plain values that this class never fills, so the caller
        /// sets who and when on create and on revise. Strings without a Size attribute take XPO's
        /// default string column length.
        /// </summary>
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue.
        /// </summary>
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Lookup of access levels keyed by AccessCode; it is the parent end of the grant association.
    /// </summary>
    public class SysAccessLevel : XPLiteObject
    {
        public SysAccessLevel(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fAccessCode;
        [Key, Size(50)]
        public string AccessCode
        {
            get { return fAccessCode; }
            set { SetPropertyValue<string>(nameof(AccessCode), ref fAccessCode, value); }
        }
        string fAccessDesc;
        public string AccessDesc
        {
            get { return fAccessDesc; }
            set { SetPropertyValue<string>(nameof(AccessDesc), ref fAccessDesc, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Paired with SysAccessGrantRole.AccessCode by association name. GetCollection loads the
        /// contents lazily on first access, and because the collection is Aggregated, deleting this
        /// level deletes every grant in it.
        /// </summary>
        [Association("SysAccessGrantRoleReferencesSysAccessLevel", typeof(SysAccessGrantRole)), Aggregated]
        public XPCollection<SysAccessGrantRole> SysAccessGrantRoles { get { return GetCollection<SysAccessGrantRole>(nameof(SysAccessGrantRoles)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Lookup of alert statuses keyed by AlertStatusID, parent of two kinds of alert.
    /// </summary>
    public class SysAlertStatus : XPLiteObject
    {
        public SysAlertStatus(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fAlertStatusID;
        [Key, Size(50)]
        public string AlertStatusID
        {
            get { return fAlertStatusID; }
            set { SetPropertyValue<string>(nameof(AlertStatusID), ref fAlertStatusID, value); }
        }
        /// <summary>
        /// Capped at 300 characters by its Size attribute, unlike the unsized strings, which take
        /// the default length.
        /// </summary>
        string fDescription;
        [Size(300)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>(nameof(Description), ref fDescription, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Both collections are Aggregated, so deleting a status deletes every DeviceCommAlert and
        /// RelayAlarmAlert that points at it. Each collection pairs with a reference property on
        /// the alert class that carries the same association name.
        /// </summary>
        [Association("DeviceCommAlertReferencesSysAlertStatus", typeof(DeviceCommAlert)), Aggregated]
        public XPCollection<DeviceCommAlert> DeviceCommAlerts { get { return GetCollection<DeviceCommAlert>(nameof(DeviceCommAlerts)); } }
        [Association("RelayAlarmAlertReferencesSysAlertStatus", typeof(RelayAlarmAlert)), Aggregated]
        public XPCollection<RelayAlarmAlert> RelayAlarmAlerts { get { return GetCollection<RelayAlarmAlert>(nameof(RelayAlarmAlerts)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Drop-down entries with no single key property; each row is identified by CompoundKey1. One
    /// DeviceModelCode and DropDownCode pair can therefore hold many DropDownValue rows, each with
    /// its own DisplayName.
    /// </summary>
    public class SysDropDownParam : XPLiteObject
    {
        public SysDropDownParam(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fDisplayName;
        public string DisplayName
        {
            get { return fDisplayName; }
            set { SetPropertyValue<string>(nameof(DisplayName), ref fDisplayName, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }

		/// <summary>
		/// Struct whose members become separate key columns, named by their Persistent attributes.
		/// DropDownValue has no Size and so takes the default string length.
		/// </summary>
		public struct CompoundKey1Struct
		{
			[Persistent("DeviceModelCode"), Size(50)]
			public string DeviceModelCode { get; set; }
			[Persistent("DropDownCode"), Size(50)]
			public string DropDownCode { get; set; }
			[Persistent("DropDownValue")]
			public string DropDownValue { get; set; }
		}
		
		/// <summary>
		/// The key is a public field, not a property, so writing to it bypasses SetPropertyValue
		/// and raises no change notification. Because it is a field of struct type, its members can
		/// be assigned in place, as in obj.CompoundKey1.DropDownCode = x, whereas a struct property
		/// would hand back a copy. Set all three members before the first save, since together they
		/// form the primary key.
		/// </summary>
		[Key]
		[Persistent]
		public CompoundKey1Struct CompoundKey1;
    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Lookup of modules keyed by ModuleCode; parent end of the grant association.
    /// </summary>
    public class SysModule : XPLiteObject
    {
        public SysModule(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fModuleCode;
        [Key, Size(50)]
        public string ModuleCode
        {
            get { return fModuleCode; }
            set { SetPropertyValue<string>(nameof(ModuleCode), ref fModuleCode, value); }
        }
        string fModuleDesc;
        public string ModuleDesc
        {
            get { return fModuleDesc; }
            set { SetPropertyValue<string>(nameof(ModuleDesc), ref fModuleDesc, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Aggregated, so deleting a module deletes the grants that name it.
        /// </summary>
        [Association("SysAccessGrantRoleReferencesSysModule", typeof(SysAccessGrantRole)), Aggregated]
        public XPCollection<SysAccessGrantRole> SysAccessGrantRoles { get { return GetCollection<SysAccessGrantRole>(nameof(SysAccessGrantRoles)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// One node of a tree, optionally tied to a DeviceInfo. It keeps two path strings, NodePath and
    /// NodePathName, of up to 2000 characters each, and it owns its DrawDiagram rows.
    /// </summary>
    public class SysNodeHierarchy : XPLiteObject
    {
        public SysNodeHierarchy(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The 50-character node key; other nodes refer to it through their ParentNodeGUID string.
        /// </summary>
        string fNodeGUID;
        [Key, Size(50)]
        public string NodeGUID
        {
            get { return fNodeGUID; }
            set { SetPropertyValue<string>(nameof(NodeGUID), ref fNodeGUID, value); }
        }
        /// <summary>
        /// The parent link is a plain 50-character string, not an association. XPO neither loads
        /// the parent object nor checks that the GUID exists, so walking up the tree means querying
        /// for the matching NodeGUID.
        /// </summary>
        string fParentNodeGUID;
        [Size(50)]
        public string ParentNodeGUID
        {
            get { return fParentNodeGUID; }
            set { SetPropertyValue<string>(nameof(ParentNodeGUID), ref fParentNodeGUID, value); }
        }
        string fNodeName;
        public string NodeName
        {
            get { return fNodeName; }
            set { SetPropertyValue<string>(nameof(NodeName), ref fNodeName, value); }
        }
        string fNodeType;
        public string NodeType
        {
            get { return fNodeType; }
            set { SetPropertyValue<string>(nameof(NodeType), ref fNodeType, value); }
        }
        string fNodeDesc;
        [Size(300)]
        public string NodeDesc
        {
            get { return fNodeDesc; }
            set { SetPropertyValue<string>(nameof(NodeDesc), ref fNodeDesc, value); }
        }
        /// <summary>
        /// Nothing in this class derives the path from ParentNodeGUID; it is stored as given, so
        /// code that changes the tree has to write it as well.
        /// </summary>
        string fNodePath;
        [Size(2000)]
        public string NodePath
        {
            get { return fNodePath; }
            set { SetPropertyValue<string>(nameof(NodePath), ref fNodePath, value); }
        }
        /// <summary>
        /// Reference to DeviceInfo through SysNodeHierarchyReferencesDeviceInfo. This is a separate
        /// association from the DeviceInfoes collection below, so XPO does not keep the two in step
        /// with each other.
        /// </summary>
        DeviceInfo fDeviceID;
        [Association("SysNodeHierarchyReferencesDeviceInfo"), Size(50)]
        public DeviceInfo DeviceID
        {
            get { return fDeviceID; }
            set { SetPropertyValue<DeviceInfo>(nameof(DeviceID), ref fDeviceID, value); }
        }
        /// <summary>
        /// Held as decimal, so using it as an int index needs an explicit conversion in C#.
        /// </summary>
        decimal fImageIndex;
        public decimal ImageIndex
        {
            get { return fImageIndex; }
            set { SetPropertyValue<decimal>(nameof(ImageIndex), ref fImageIndex, value); }
        }
        short fSysFlag;
        public short SysFlag
        {
            get { return fSysFlag; }
            set { SetPropertyValue<short>(nameof(SysFlag), ref fSysFlag, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Same 2000-character limit as NodePath, and likewise stored rather than computed here.
        /// </summary>
        string fNodePathName;
        [Size(2000)]
        public string NodePathName
        {
            get { return fNodePathName; }
            set { SetPropertyValue<string>(nameof(NodePathName), ref fNodePathName, value); }
        }
        /// <summary>
        /// Aggregated, so deleting a node deletes its DrawDiagram rows.
        /// </summary>
        [Association("DrawDiagramReferencesSysNodeHierarchy", typeof(DrawDiagram)), Aggregated]
        public XPCollection<DrawDiagram> DrawDiagrams { get { return GetCollection<DrawDiagram>(nameof(DrawDiagrams)); } }
        /// <summary>
        /// Not Aggregated, so deleting a node does not delete the DeviceInfo rows that reference it
        /// through DeviceInfoReferencesSysNodeHierarchy.
        /// </summary>
        [Association("DeviceInfoReferencesSysNodeHierarchy", typeof(DeviceInfo))]
        public XPCollection<DeviceInfo> DeviceInfoes { get { return GetCollection<DeviceInfo>(nameof(DeviceInfoes)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Lookup of register types keyed by RegisterType, parent of ModbusRegister rows.
    /// </summary>
    public class SysRegisterType : XPLiteObject
    {
        public SysRegisterType(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fRegisterType;
        [Key, Size(50)]
        public string RegisterType
        {
            get { return fRegisterType; }
            set { SetPropertyValue<string>(nameof(RegisterType), ref fRegisterType, value); }
        }
        string fRegisterDesc;
        [Size(300)]
        public string RegisterDesc
        {
            get { return fRegisterDesc; }
            set { SetPropertyValue<string>(nameof(RegisterDesc), ref fRegisterDesc, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Aggregated, so deleting a register type deletes every ModbusRegister that references it.
        /// </summary>
        [Association("ModbusRegisterReferencesSysRegisterType", typeof(ModbusRegister)), Aggregated]
        public XPCollection<ModbusRegister> ModbusRegisters { get { return GetCollection<ModbusRegister>(nameof(ModbusRegisters)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Role definition keyed by RoleID; parent of both the module grants and the user assignments.
    /// </summary>
    public class SysRole : XPLiteObject
    {
        public SysRole(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// This is the key that SysAccessGrantRole and SysUserRole store in their RoleID columns;
        /// its 50-character size matches theirs.
        /// </summary>
        string fRoleID;
        [Key, Size(50)]
        public string RoleID
        {
            get { return fRoleID; }
            set { SetPropertyValue<string>(nameof(RoleID), ref fRoleID, value); }
        }
        string fRoleName;
        public string RoleName
        {
            get { return fRoleName; }
            set { SetPropertyValue<string>(nameof(RoleName), ref fRoleName, value); }
        }
        /// <summary>
        /// ColumnDbDefaultValue puts a column default of 0 only into schema that XPO creates.
        /// Objects made in code already start at 0, because short defaults to 0 and XPO writes that
        /// value on insert, so the database default affects only rows inserted by other means.
        /// </summary>
        short fIsDeviceConfigurable;
        [ColumnDbDefaultValue("((0))")]
        public short IsDeviceConfigurable
        {
            get { return fIsDeviceConfigurable; }
            set { SetPropertyValue<short>(nameof(IsDeviceConfigurable), ref fIsDeviceConfigurable, value); }
        }
        short fSysFlag;
        public short SysFlag
        {
            get { return fSysFlag; }
            set { SetPropertyValue<short>(nameof(SysFlag), ref fSysFlag, value); }
        }
        /// <summary>
        /// Remarks allows up to 2000 characters.
        /// </summary>
        string fRemarks;
        [Size(2000)]
        public string Remarks
        {
            get { return fRemarks; }
            set { SetPropertyValue<string>(nameof(Remarks), ref fRemarks, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// Both collections are Aggregated, so deleting a role also deletes its access grants and
        /// every user's assignment of it; the SysUser rows themselves remain.
        /// </summary>
        [Association("SysAccessGrantRoleReferencesSysRole", typeof(SysAccessGrantRole)), Aggregated]
        public XPCollection<SysAccessGrantRole> SysAccessGrantRoles { get { return GetCollection<SysAccessGrantRole>(nameof(SysAccessGrantRoles)); } }
        [Association("SysUserRoleReferencesSysRole", typeof(SysUserRole)), Aggregated]
        public XPCollection<SysUserRole> SysUserRoles { get { return GetCollection<SysUserRole>(nameof(SysUserRoles)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Key-value settings keyed by SettingCode, with no associations. SettingValue is a string
    /// capped at 50 characters, so any number or flag kept in it has to be parsed by the caller.
    /// </summary>
    public class SysSetting : XPLiteObject
    {
        public SysSetting(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fSettingCode;
        [Key, Size(50)]
        public string SettingCode
        {
            get { return fSettingCode; }
            set { SetPropertyValue<string>(nameof(SettingCode), ref fSettingCode, value); }
        }
        string fSettingValue;
        [Size(50)]
        public string SettingValue
        {
            get { return fSettingValue; }
            set { SetPropertyValue<string>(nameof(SettingValue), ref fSettingValue, value); }
        }
        string fSettingDesc;
        [Size(300)]
        public string SettingDesc
        {
            get { return fSettingDesc; }
            set { SetPropertyValue<string>(nameof(SettingDesc), ref fSettingDesc, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// User account keyed by UserLoginID, parent of app settings, role assignments and trend
    /// dashboards.
    /// </summary>
    public class SysUser : XPLiteObject
    {
        public SysUser(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The login key that SysUserRole stores in its UserLoginID column; both are 50 characters.
        /// </summary>
        string fUserLoginID;
        [Key, Size(50)]
        public string UserLoginID
        {
            get { return fUserLoginID; }
            set { SetPropertyValue<string>(nameof(UserLoginID), ref fUserLoginID, value); }
        }
        string fUserName;
        public string UserName
        {
            get { return fUserName; }
            set { SetPropertyValue<string>(nameof(UserName), ref fUserName, value); }
        }
        string fUserPassword;
        public string UserPassword
        {
            get { return fUserPassword; }
            set { SetPropertyValue<string>(nameof(UserPassword), ref fUserPassword, value); }
        }
        /// <summary>
        /// Mobile number is limited to 15 characters and email address to 50.
        /// </summary>
        string fMobileNumber;
        [Size(15)]
        public string MobileNumber
        {
            get { return fMobileNumber; }
            set { SetPropertyValue<string>(nameof(MobileNumber), ref fMobileNumber, value); }
        }
        string fEmailAddress;
        [Size(50)]
        public string EmailAddress
        {
            get { return fEmailAddress; }
            set { SetPropertyValue<string>(nameof(EmailAddress), ref fEmailAddress, value); }
        }
        short fSysFlag;
        public short SysFlag
        {
            get { return fSysFlag; }
            set { SetPropertyValue<short>(nameof(SysFlag), ref fSysFlag, value); }
        }
        /// <summary>
        /// Changing the array's contents in place never calls the setter, so no change is raised;
        /// assigning a new array goes through SetPropertyValue and is saved.
        /// </summary>
        byte[] fPhotoImage;
        /// <summary>
        /// SizeAttribute.Unlimited maps to an unlimited binary column. The property is not delayed, so the whole
        /// image is loaded with every user.
        /// </summary>
        [MemberDesignTimeVisibility(true)]
        [Size(SizeAttribute.Unlimited)]
        public byte[] PhotoImage
        {
            get { return fPhotoImage; }
            set { SetPropertyValue<byte[]>(nameof(PhotoImage), ref fPhotoImage, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }
        /// <summary>
        /// All three collections are Aggregated, so deleting a user deletes its AppSetting,
        /// SysUserRole and TrendDashboard rows.
        /// </summary>
        [Association("AppSettingReferencesSysUser", typeof(AppSetting)), Aggregated]
        public XPCollection<AppSetting> AppSettings { get { return GetCollection<AppSetting>(nameof(AppSettings)); } }
        [Association("SysUserRoleReferencesSysUser", typeof(SysUserRole)), Aggregated]
        public XPCollection<SysUserRole> SysUserRoles { get { return GetCollection<SysUserRole>(nameof(SysUserRoles)); } }
        [Association("TrendDashboardReferencesSysUser", typeof(TrendDashboard)), Aggregated]
        public XPCollection<TrendDashboard> TrendDashboards { get { return GetCollection<TrendDashboard>(nameof(TrendDashboards)); } }

    }

}

namespace FenneLix.Database.DraraTor
{
    /// <summary>
    /// Join row that assigns one role to one user. It is keyed by its own GUID rather than by the
    /// pair, so nothing in this class stops the same user and role from appearing in more than one
    /// row.
    /// </summary>
    public class SysUserRole : XPLiteObject
    {
        public SysUserRole(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        string fGUID;
        [Key, Size(50)]
        public string GUID
        {
            get { return fGUID; }
            set { SetPropertyValue<string>(nameof(GUID), ref fGUID, value); }
        }
        /// <summary>
        /// Despite its name, this property holds the SysUser object, not the login string; its
        /// column stores the user's 50-character key.
        /// </summary>
        SysUser fUserLoginID;
        [Association("SysUserRoleReferencesSysUser"), Size(50)]
        public SysUser UserLoginID
        {
            get { return fUserLoginID; }
            set { SetPropertyValue<SysUser>(nameof(UserLoginID), ref fUserLoginID, value); }
        }
        /// <summary>
        /// Likewise holds the SysRole object; setting either reference keeps the matching
        /// collection on the parent in step through the shared association name.
        /// </summary>
        SysRole fRoleID;
        [Association("SysUserRoleReferencesSysRole"), Size(50)]
        public SysRole RoleID
        {
            get { return fRoleID; }
            set { SetPropertyValue<SysRole>(nameof(RoleID), ref fRoleID, value); }
        }
        /// <summary>
        /// As with SysRole.IsDeviceConfigurable, the database default of 0 applies only to rows not
        /// inserted through XPO.
        /// </summary>
        short fSysFlag;
        [ColumnDbDefaultValue("((0))")]
        public short SysFlag
        {
            get { return fSysFlag; }
            set { SetPropertyValue<short>(nameof(SysFlag), ref fSysFlag, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get { return fREC_REVISOR; }
            set { SetPropertyValue<string>(nameof(REC_REVISOR), ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get { return fREC_CREATOR; }
            set { SetPropertyValue<string>(nameof(REC_CREATOR), ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get { return fREC_CREDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_CREDATE), ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get { return fREC_REVDATE; }
            set { SetPropertyValue<DateTime>(nameof(REC_REVDATE), ref fREC_REVDATE, value); }
        }

    }

}
