/*
 * Maps the dbo.XFunctionItem table to a LINQ to SQL entity that reports each column change through
 * partial hooks and change-notification events. Every column setter ignores an equal value;
 * otherwise it calls the matching Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls the Changed hook. The XRole_Function set holds the linked rows keyed
 * on FunctionId, and adding or removing a row sets or clears that row's XFunctionItem reference. A
 * data context tracking this entity learns of edits through PropertyChanging, so it must be raised
 * before any field changes.
 */
namespace LORBEREL.ExtJs.LinqDatabase {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.XFunctionItem")]
    public partial class XFunctionItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging raise,
        /// so no object is allocated per change, but listeners cannot tell from it which property
        /// is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _FunctionId;
        
        private string _FunctionNo;
        
        private string _FunctionName;
        
        private string _FunctionPno;
        
        private string _FunctionUrl;
        
        private string _FunctionJs;
        
        /// <summary>
        /// Created in the constructor, so it is not null on a new instance.
        /// </summary>
        private EntitySet<XRole_Function> _XRole_Function;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// These partial methods have no body here; a call to one does nothing unless another part
        /// of the class implements it.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnFunctionIdChanging(int value);
        partial void OnFunctionIdChanged();
        partial void OnFunctionNoChanging(string value);
        partial void OnFunctionNoChanged();
        partial void OnFunctionNameChanging(string value);
        partial void OnFunctionNameChanged();
        partial void OnFunctionPnoChanging(string value);
        partial void OnFunctionPnoChanged();
        partial void OnFunctionUrlChanging(string value);
        partial void OnFunctionUrlChanged();
        partial void OnFunctionJsChanging(string value);
        partial void OnFunctionJsChanged();
        #endregion
        
        public XFunctionItem()
        {
            // The attach and detach callbacks run as rows enter or leave the set and keep each
            // row's XFunctionItem reference in step with it.
            this._XRole_Function = new EntitySet<XRole_Function>(new Action<XRole_Function>(this.attach_XRole_Function), new Action<XRole_Function>(this.detach_XRole_Function));
            OnCreated();
        }
        
        /// <summary>
        /// An identity column filled by the database; AutoSync.OnInsert reads the generated value
        /// back after an insert, so any value set before the insert is replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int FunctionId
        {
            get
            {
                return this._FunctionId;
            }
            set
            {
                // Assigning the current value raises no events and calls no hooks, so the entity
                // is not reported as changed.
                if ((this._FunctionId != value))
                {
                    this.OnFunctionIdChanging(value);
                    // PropertyChanging is raised while the old value is still stored, so a tracker
                    // can keep the original.
                    this.SendPropertyChanging();
                    this._FunctionId = value;
                    this.SendPropertyChanged("FunctionId");
                    this.OnFunctionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Also marked as a primary key, so the key is the pair of FunctionId and FunctionNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionNo", DbType="VarChar(32)", IsPrimaryKey=true)]
        public string FunctionNo
        {
            get
            {
                return this._FunctionNo;
            }
            set
            {
                // String inequality compares text, so a different string instance with the same
                // characters counts as no change.
                if ((this._FunctionNo != value))
                {
                    this.OnFunctionNoChanging(value);
                    this.SendPropertyChanging();
                    this._FunctionNo = value;
                    this.SendPropertyChanged("FunctionNo");
                    this.OnFunctionNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionName", DbType="VarChar(32)")]
        public string FunctionName
        {
            get
            {
                return this._FunctionName;
            }
            set
            {
                if ((this._FunctionName != value))
                {
                    this.OnFunctionNameChanging(value);
                    this.SendPropertyChanging();
                    this._FunctionName = value;
                    this.SendPropertyChanged("FunctionName");
                    this.OnFunctionNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The column that FunctionItemLinqAccess filters on; like FunctionNo it holds up to 32
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionPno", DbType="VarChar(32)")]
        public string FunctionPno
        {
            get
            {
                return this._FunctionPno;
            }
            set
            {
                if ((this._FunctionPno != value))
                {
                    this.OnFunctionPnoChanging(value);
                    this.SendPropertyChanging();
                    this._FunctionPno = value;
                    this.SendPropertyChanged("FunctionPno");
                    this.OnFunctionPnoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionUrl", DbType="VarChar(128)")]
        public string FunctionUrl
        {
            get
            {
                return this._FunctionUrl;
            }
            set
            {
                if ((this._FunctionUrl != value))
                {
                    this.OnFunctionUrlChanging(value);
                    this.SendPropertyChanging();
                    this._FunctionUrl = value;
                    this.SendPropertyChanged("FunctionUrl");
                    this.OnFunctionUrlChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this Text column out of the conflict check on update, so a
        /// concurrent change to it alone is not reported as a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionJs", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string FunctionJs
        {
            get
            {
                return this._FunctionJs;
            }
            set
            {
                if ((this._FunctionJs != value))
                {
                    this.OnFunctionJsChanging(value);
                    this.SendPropertyChanging();
                    this._FunctionJs = value;
                    this.SendPropertyChanged("FunctionJs");
                    this.OnFunctionJsChanged();
                }
            }
        }
        
        /// <summary>
        /// Joins this item's FunctionId to the FunctionId of XRole_Function rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="XFunctionItem_XRole_Function", Storage="_XRole_Function", ThisKey="FunctionId", OtherKey="FunctionId")]
        public EntitySet<XRole_Function> XRole_Function
        {
            get
            {
                return this._XRole_Function;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set itself, so
                // the field keeps its attach and detach callbacks.
                this._XRole_Function.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // Nothing is raised when no handler is subscribed.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each raise gets new args that carry the property's
                // name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_XRole_Function(XRole_Function entity)
        {
            // Reports this item as changing before the row's reference to it is set.
            this.SendPropertyChanging();
            entity.XFunctionItem = this;
        }
        
        private void detach_XRole_Function(XRole_Function entity)
        {
            // Reports this item as changing before the row's reference to it is cleared.
            this.SendPropertyChanging();
            entity.XFunctionItem = null;
        }
    }
}
