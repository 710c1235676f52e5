namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// A diagram drawn for a node of the site tree, keyed by DrawingID.
    /// </summary>
    public class DrawDiagram : XPLiteObject {
        string fDrawingID;
        [Key, Size(50)]
        public string DrawingID {
            get { return fDrawingID; }
            set { SetPropertyValue("DrawingID", ref fDrawingID, value); }
        }
        SysNodeHierarchy fNodeGUID;
        [Size(50), Association("DrawDiagramReferencesSysNodeHierarchy")]
        public SysNodeHierarchy NodeGUID {
            get { return fNodeGUID; }
            set { SetPropertyValue("NodeGUID", ref fNodeGUID, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR {
            get { return fREC_REVISOR; }
            set { SetPropertyValue("REC_REVISOR", ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR {
            get { return fREC_CREATOR; }
            set { SetPropertyValue("REC_CREATOR", ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE {
            get { return fREC_CREDATE; }
            set { SetPropertyValue("REC_CREDATE", ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE {
            get { return fREC_REVDATE; }
            set { SetPropertyValue("REC_REVDATE", ref fREC_REVDATE, value); }
        }
        public DrawDiagram(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
