/*
 * Maps rows of the dbo.Pleth table to objects that LINQ to SQL can load, track and write back.
 * Each row holds a nullable timestamp, a nullable integer value and a required link to a TerapiaBM
 * row. Every setter acts only when the new value differs from the stored one: it raises
 * PropertyChanging, writes the field, then raises PropertyChanged, which is how a DataContext
 * learns what to update. The TerapiaBM property keeps both sides of the link in step by moving
 * this object between parents' Pleth collections and copying the parent's key into IdTerapia.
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
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pleth")]
    public class Pleth : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every Pleth object and reused for each changing notification,
        /// so raising PropertyChanging allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _IdSignal;
        
        private int _IdTerapia;
        
        private System.Nullable<System.DateTime> _xPleth;
        
        private System.Nullable<int> _valor_Pleth;
        
        /// <summary>
        /// Holds the parent TerapiaBM. The default value starts with nothing loaded or assigned,
        /// and both the IdTerapia setter and the TerapiaBM setter check that state.
        /// </summary>
        private EntityRef<TerapiaBM> _TerapiaBM;

        public Pleth()
        {
            this._TerapiaBM = default(EntityRef<TerapiaBM>);
        }
        
        /// <summary>
        /// Identity column filled by the database; AutoSync.OnInsert reads the new key back into
        /// this property after an insert, so a new object reads 0 until it is submitted.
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
                    // Once the parent link has been loaded or set, the key may change only through
                    // the TerapiaBM property, so the key and the referenced object cannot
                    // disagree.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xPleth", DbType="DateTime")]
        public System.Nullable<System.DateTime> xPleth
        {
            get
            {
                return this._xPleth;
            }
            set
            {
                if ((this._xPleth != value))
                {
                    this.SendPropertyChanging();
                    this._xPleth = value;
                    this.SendPropertyChanged("xPleth");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor_Pleth", DbType="Int")]
        public System.Nullable<int> valor_Pleth
        {
            get
            {
                return this._valor_Pleth;
            }
            set
            {
                if ((this._valor_Pleth != value))
                {
                    this.SendPropertyChanging();
                    this._valor_Pleth = value;
                    this.SendPropertyChanged("valor_Pleth");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Pleth", Storage="_TerapiaBM", ThisKey="IdTerapia", OtherKey="IdTerapia", IsForeignKey=true)]
        public TerapiaBM TerapiaBM
        {
            get
            {
                return this._TerapiaBM.Entity;
            }
            set
            {
                TerapiaBM previousValue = this._TerapiaBM.Entity;
                // The second test lets an assignment through even when it repeats the current
                // object, as long as nothing was loaded or assigned yet. That way the first
                // assignment, including null, is recorded.
                if (((previousValue != value) 
                            || (this._TerapiaBM.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // object. If that removal sets this property again, it finds no previous
                        // parent and does not remove twice.
                        this._TerapiaBM.Entity = null;
                        previousValue.Pleth.Remove(this);
                    }
                    this._TerapiaBM.Entity = value;
                    if ((value != null))
                    {
                        value.Pleth.Add(this);
                        // Writes the field rather than the IdTerapia property, which would throw
                        // now that a parent is assigned. Assigning a parent whose IdTerapia is 7
                        // stores 7 here.
                        this._IdTerapia = value.IdTerapia;
                    }
                    else
                    {
                        // Clearing the parent resets the non-nullable key to 0 instead of leaving
                        // the old parent's key behind.
                        this._IdTerapia = default(int);
                    }
                    this.SendPropertyChanged("TerapiaBM");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs before any field is written, so a listener can still see the old value.
        /// </summary>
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
