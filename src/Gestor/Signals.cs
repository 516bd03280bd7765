/*
 * Maps rows of dbo.Signals to tracked LINQ to SQL objects. Each row carries three nullable
 * Decimal(18,6) readings, a nullable BigInt Tiempo value and an optional link to a TerapiaBM row.
 * Unlike Pleth and SpO2, IdSignal here is a plain BigInt key that is not generated by the
 * database, so whoever creates a row must give it a unique value before submitting. Setters act
 * only on a real change, raising PropertyChanging, writing the field, then raising
 * PropertyChanged. The TerapiaBM property keeps the parent's Signals collection and the IdTerapia
 * key consistent.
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
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Signals")]
    public class Signals : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Static and reused for every changing notification on every Signals object, because these
        /// args carry nothing specific to one change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _IdSignal;
        
        private System.Nullable<decimal> _Ecg;
        
        private System.Nullable<decimal> _Scr;
        
        private System.Nullable<decimal> _Skt;
        
        private System.Nullable<int> _IdTerapia;
        
        private System.Nullable<long> _Tiempo;
        
        private EntityRef<TerapiaBM> _TerapiaBM;

        public Signals()
        {
            this._TerapiaBM = default(EntityRef<TerapiaBM>);
        }
        
        /// <summary>
        /// Without IsDbGenerated or AutoSync, the value set here is the one inserted. Two new
        /// objects both left at 0 would collide on the primary key when submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSignal", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long IdSignal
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
        
        /// <summary>
        /// Decimal(18,6) holds at most 12 digits before the point and 6 after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecg", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Ecg
        {
            get
            {
                return this._Ecg;
            }
            set
            {
                // The lifted != treats two nulls as equal and null versus 0 as different. Setting
                // null over null therefore raises nothing, while setting 0 over null raises both
                // events.
                if ((this._Ecg != value))
                {
                    this.SendPropertyChanging();
                    this._Ecg = value;
                    this.SendPropertyChanged("Ecg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scr", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Scr
        {
            get
            {
                return this._Scr;
            }
            set
            {
                if ((this._Scr != value))
                {
                    this.SendPropertyChanging();
                    this._Scr = value;
                    this.SendPropertyChanged("Scr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skt", DbType="Decimal(18,6)")]
        public System.Nullable<decimal> Skt
        {
            get
            {
                return this._Skt;
            }
            set
            {
                if ((this._Skt != value))
                {
                    this.SendPropertyChanging();
                    this._Skt = value;
                    this.SendPropertyChanged("Skt");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike the key in Pleth and SpO2, so a Signals row may have no TerapiaBM at
        /// all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTerapia", DbType="Int")]
        public System.Nullable<int> IdTerapia
        {
            get
            {
                return this._IdTerapia;
            }
            set
            {
                if ((this._IdTerapia != value))
                {
                    // After the TerapiaBM reference has been loaded or assigned, changing the raw
                    // key throws; the link must be moved through the TerapiaBM property instead.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiempo", DbType="BigInt")]
        public System.Nullable<long> Tiempo
        {
            get
            {
                return this._Tiempo;
            }
            set
            {
                if ((this._Tiempo != value))
                {
                    this.SendPropertyChanging();
                    this._Tiempo = value;
                    this.SendPropertyChanged("Tiempo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Signals", Storage="_TerapiaBM", ThisKey="IdTerapia", OtherKey="IdTerapia", IsForeignKey=true)]
        public TerapiaBM TerapiaBM
        {
            get
            {
                return this._TerapiaBM.Entity;
            }
            set
            {
                TerapiaBM previousValue = this._TerapiaBM.Entity;
                // Proceeds when the parent really changes, or when the association was never
                // loaded or assigned, so even a first assignment of null is recorded.
                if (((previousValue != value) 
                            || (this._TerapiaBM.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Nulling the reference first means a re-entrant set of this property
                        // during Remove sees no previous parent and skips a second removal.
                        this._TerapiaBM.Entity = null;
                        previousValue.Signals.Remove(this);
                    }
                    this._TerapiaBM.Entity = value;
                    if ((value != null))
                    {
                        value.Signals.Add(this);
                        // Copies the parent's key into the field, bypassing the guarded IdTerapia
                        // setter that would otherwise throw at this point.
                        this._IdTerapia = value.IdTerapia;
                    }
                    else
                    {
                        // Because the key is nullable, removing the parent sets it to null instead
                        // of 0, so the row is saved with no link.
                        this._IdTerapia = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("TerapiaBM");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no listener is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call because it carries the changed
        /// property's name, unlike the shared changing args.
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
