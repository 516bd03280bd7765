/*
 * Maps rows of the dbo.SpO2 table to LINQ to SQL entity objects with a database-generated integer
 * key, a nullable timestamp, a nullable integer value and a required TerapiaBM link. Setters skip
 * unchanged values. For a real change they notify listeners before and after writing, which lets a
 * DataContext record what to update on submit. Assigning TerapiaBM moves this object out of the
 * old parent's SpO2 collection and into the new one, and stores the parent's key in IdTerapia.
 */
namespace Gestor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SpO2")]
    public class SpO2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all SpO2 objects, so every PropertyChanging notification reuses this one
        /// instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _IdSignal;
        
        private int _IdTerapia;
        
        private System.Nullable<System.DateTime> _xSpO2;
        
        private System.Nullable<int> _valor_SpO2;
        
        private EntityRef<TerapiaBM> _TerapiaBM;

        public SpO2()
        {
            this._TerapiaBM = default(EntityRef<TerapiaBM>);
        }
        
        /// <summary>
        /// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
        /// into the object afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSignal", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int IdSignal
        {
            get
            {
                return this._IdSignal;
            }
            set
            {
                if ((this._IdSignal != value))
                {
                    this.SendPropertyChanging();
                    this._IdSignal = value;
                    this.SendPropertyChanged("IdSignal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTerapia", DbType="Int NOT NULL")]
        public int IdTerapia
        {
            get
            {
                return this._IdTerapia;
            }
            set
            {
                if ((this._IdTerapia != value))
                {
                    // Throws when a parent is already loaded or assigned, because the key would
                    // then contradict the TerapiaBM reference; change the parent instead.
                    if (this._TerapiaBM.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IdTerapia = value;
                    this.SendPropertyChanged("IdTerapia");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xSpO2", DbType="DateTime")]
        public System.Nullable<System.DateTime> xSpO2
        {
            get
            {
                return this._xSpO2;
            }
            set
            {
                // The lifted comparison treats null and a value as different, so clearing a set
                // timestamp raises both events.
                if ((this._xSpO2 != value))
                {
                    this.SendPropertyChanging();
                    this._xSpO2 = value;
                    this.SendPropertyChanged("xSpO2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor_SpO2", DbType="Int")]
        public System.Nullable<int> valor_SpO2
        {
            get
            {
                return this._valor_SpO2;
            }
            set
            {
                if ((this._valor_SpO2 != value))
                {
                    this.SendPropertyChanging();
                    this._valor_SpO2 = value;
                    this.SendPropertyChanged("valor_SpO2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_SpO2", Storage="_TerapiaBM", ThisKey="IdTerapia", OtherKey="IdTerapia", IsForeignKey=true)]
        public TerapiaBM TerapiaBM
        {
            get
            {
                return this._TerapiaBM.Entity;
            }
            set
            {
                TerapiaBM previousValue = this._TerapiaBM.Entity;
                // Repeating the current parent is a no-op once the association has been loaded or
                // assigned, but not before.
                if (((previousValue != value) 
                            || (this._TerapiaBM.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's SpO2.Remove call, so
                        // any re-entry into this setter finds no parent to remove from.
                        this._TerapiaBM.Entity = null;
                        previousValue.SpO2.Remove(this);
                    }
                    this._TerapiaBM.Entity = value;
                    if ((value != null))
                    {
                        value.SpO2.Add(this);
                        // Writes the backing field directly because the IdTerapia setter would
                        // throw once a parent is assigned.
                        this._IdTerapia = value.IdTerapia;
                    }
                    else
                    {
                        // With no parent the non-nullable key falls back to 0.
                        this._IdTerapia = default(int);
                    }
                    this.SendPropertyChanged("TerapiaBM");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Notifies listeners before the field changes, while they can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each notification gets fresh args naming the property that changed, such as
        /// "valor_SpO2".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
