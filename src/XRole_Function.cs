/*
 * Maps one row of dbo.XRole_Function, which links a function id to a role id; together the two ids
 * form the key. FunctionId, RoleId and the XFunctionItem reference each raise PropertyChanging
 * before a real change and PropertyChanged after it, with partial hooks around them. The reference
 * and FunctionId are kept in step. Assigning an item copies its FunctionId, and clearing the
 * reference resets the key to 0. Once a reference is loaded or assigned, the key can't be set
 * directly. Setting the reference also moves this link between the items' XRole_Function sets.
 */
namespace LORBEREL.ExtJs.LinqDatabase {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.XRole_Function")]
    public partial class XRole_Function : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Every instance shares this one object. The changing event carries an empty property
        /// name, so listeners learn only that something on the object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _FunctionId;
        
        private int _RoleId;
        
        /// <summary>
        /// Holds the related item. The default value means nothing is loaded or assigned yet, and
        /// only then can FunctionId be set.
        /// </summary>
        private EntityRef<XFunctionItem> _XFunctionItem;
        
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnFunctionIdChanging(int value);
        partial void OnFunctionIdChanged();
        partial void OnRoleIdChanging(int value);
        partial void OnRoleIdChanged();
        #endregion
        
        public XRole_Function()
        {
            this._XFunctionItem = default(EntityRef<XFunctionItem>);
            OnCreated();
        }
        
        /// <summary>
        /// FunctionId and RoleId both carry IsPrimaryKey, so a row is identified by the pair: (2,1)
        /// and (2,2) are two separate links of one item.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int FunctionId
        {
            get
            {
                return this._FunctionId;
            }
            set
            {
                // An equal value skips everything, so no events fire and nothing throws, even when
                // a reference is set.
                if ((this._FunctionId != value))
                {
                    // The key follows the XFunctionItem reference once that is set.
                    if (this._XFunctionItem.HasLoadedOrAssignedValue)
                    {
                        // For example, a link attached to item 3 rejects FunctionId = 4. Assigning
                        // a different XFunctionItem is what rewrites the key.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnFunctionIdChanging(value);
                    // The event is raised before the write, so a listener sees it while the old
                    // value is still stored.
                    this.SendPropertyChanging();
                    this._FunctionId = value;
                    this.SendPropertyChanged("FunctionId");
                    this.OnFunctionIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RoleId
        {
            get
            {
                return this._RoleId;
            }
            set
            {
                // RoleId has no reference to check, so it can change whenever the value differs.
                if ((this._RoleId != value))
                {
                    this.OnRoleIdChanging(value);
                    this.SendPropertyChanging();
                    this._RoleId = value;
                    this.SendPropertyChanged("RoleId");
                    this.OnRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ThisKey and OtherKey pair this FunctionId with the item's FunctionId. IsForeignKey marks
        /// this side as the dependent one.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="XFunctionItem_XRole_Function", Storage="_XFunctionItem", ThisKey="FunctionId", OtherKey="FunctionId", IsForeignKey=true)]
        public XFunctionItem XFunctionItem
        {
            get
            {
                return this._XFunctionItem.Entity;
            }
            set
            {
                XFunctionItem previousValue = this._XFunctionItem.Entity;
                // Because of the second test, assigning the same item, or null, to a reference
                // that isn't loaded yet still runs the body. That marks the reference as assigned
                // and sets the key.
                if (((previousValue != value) 
                            || (this._XFunctionItem.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Leave the old item's set first; its detach callback comes back here with
                    // null and finds nothing more to do.
                    if ((previousValue != null))
                    {
                        this._XFunctionItem.Entity = null;
                        previousValue.XRole_Function.Remove(this);
                    }
                    // Entity is set before the Add, so the reference already names the new item
                    // while that item's set is updated.
                    this._XFunctionItem.Entity = value;
                    if ((value != null))
                    {
                        value.XRole_Function.Add(this);
                        // The key is written to the field directly, bypassing the FunctionId
                        // setter, which would throw now that the reference is assigned.
                        this._FunctionId = value.FunctionId;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0, so a detached link no longer
                        // carries its old FunctionId.
                        this._FunctionId = default(int);
                    }
                    this.SendPropertyChanged("XFunctionItem");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each call creates a new args object that names the changed property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
