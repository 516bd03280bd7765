/*
 * Maps one row of the dbo.Muestra table to an object that LINQ to SQL can query, insert and
 * update. The row holds nullable readings of position, force, velocity, target and score, plus two
 * text time columns. Each setter compares the new value with its field, and only on a change
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property name; a
 * DataContext's change tracker and any bound UI learn of edits this way. IdTerapia and the
 * TerapiaBM reference share state: the reference setter writes the key field directly, and the key
 * setter refuses to run once the reference is loaded or assigned.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Gestor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Muestra")]
	public class Muestra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise; its property name is empty, so a listener learns
		/// that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdMuestra;
		
		private System.Nullable<int> _NumeroMuestra;
		
		private System.Nullable<decimal> _PosicionX;
		
		private System.Nullable<decimal> _PosicionY;
		
		private System.Nullable<decimal> _FuerzaX;
		
		private System.Nullable<decimal> _FuerzaY;
		
		private System.Nullable<int> _RitmoCardiaco;
		
		private System.Nullable<int> _IdTerapia;
		
		private System.Nullable<decimal> _FuerzaAsistiva;
		
		private System.Nullable<int> _Marcador;
		
		private System.Nullable<decimal> _TargetX;
		
		private System.Nullable<decimal> _TargetY;
		
		private System.Nullable<decimal> _VelocidadX;
		
		private System.Nullable<decimal> _PotenciaX;
		
		private string _Tiempo;
		
		private System.Nullable<int> _MarcadorBuenas;
		
		private System.Nullable<int> _MarcadorMalas;
		
		private System.Nullable<decimal> _VelocidadY;
		
		private System.Nullable<decimal> _PuntoDeseadoX;
		
		private System.Nullable<decimal> _PuntoDeseadoY;
		
		private string _TiempoCicloControlPromedio;
		
		/// <summary>
		/// Link to the parent TerapiaBM row that mirrors _IdTerapia; the IdTerapia and TerapiaBM
		/// setters below keep the two consistent.
		/// </summary>
		private EntityRef<TerapiaBM> _TerapiaBM;
		
		public Muestra()
		{
			// An empty EntityRef has no loaded or assigned value, so IdTerapia may be set freely
			// until TerapiaBM is assigned or loaded.
			this._TerapiaBM = default(EntityRef<TerapiaBM>);
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert copies the generated
		/// value back into _IdMuestra after an insert, so a new object reads 0 until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMuestra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdMuestra
		{
			get
			{
				return this._IdMuestra;
			}
			set
			{
				// The equality check means setting the same id again raises no events and records
				// no change.
				if ((this._IdMuestra != value))
				{
					// PropertyChanging must come before the field is written so a tracker
					// listening to it can capture the original values; reversing the order would
					// record the new value as the original.
					this.SendPropertyChanging();
					this._IdMuestra = value;
					this.SendPropertyChanged("IdMuestra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroMuestra", DbType="Int")]
		public System.Nullable<int> NumeroMuestra
		{
			get
			{
				return this._NumeroMuestra;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and raises nothing,
				// while null to 5 or 5 to null counts as a change.
				if ((this._NumeroMuestra != value))
				{
					this.SendPropertyChanging();
					this._NumeroMuestra = value;
					this.SendPropertyChanged("NumeroMuestra");
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimal places, so a value set with more digits can read back
		/// different after it is saved and reloaded; the same holds for every Decimal(18,2) column
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosicionX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PosicionX
		{
			get
			{
				return this._PosicionX;
			}
			set
			{
				if ((this._PosicionX != value))
				{
					this.SendPropertyChanging();
					this._PosicionX = value;
					this.SendPropertyChanged("PosicionX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosicionY", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PosicionY
		{
			get
			{
				return this._PosicionY;
			}
			set
			{
				if ((this._PosicionY != value))
				{
					this.SendPropertyChanging();
					this._PosicionY = value;
					this.SendPropertyChanged("PosicionY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FuerzaX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FuerzaX
		{
			get
			{
				return this._FuerzaX;
			}
			set
			{
				if ((this._FuerzaX != value))
				{
					this.SendPropertyChanging();
					this._FuerzaX = value;
					this.SendPropertyChanged("FuerzaX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FuerzaY", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FuerzaY
		{
			get
			{
				return this._FuerzaY;
			}
			set
			{
				if ((this._FuerzaY != value))
				{
					this.SendPropertyChanging();
					this._FuerzaY = value;
					this.SendPropertyChanged("FuerzaY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RitmoCardiaco", DbType="Int")]
		public System.Nullable<int> RitmoCardiaco
		{
			get
			{
				return this._RitmoCardiaco;
			}
			set
			{
				if ((this._RitmoCardiaco != value))
				{
					this.SendPropertyChanging();
					this._RitmoCardiaco = value;
					this.SendPropertyChanged("RitmoCardiaco");
				}
			}
		}
		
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
					// Once the reference is loaded or assigned, changing the key here throws,
					// because it would disagree with the referenced TerapiaBM; change the link
					// through the TerapiaBM property, which updates the key itself. Setting the
					// same value never reaches this check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FuerzaAsistiva", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FuerzaAsistiva
		{
			get
			{
				return this._FuerzaAsistiva;
			}
			set
			{
				if ((this._FuerzaAsistiva != value))
				{
					this.SendPropertyChanging();
					this._FuerzaAsistiva = value;
					this.SendPropertyChanged("FuerzaAsistiva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marcador", DbType="Int")]
		public System.Nullable<int> Marcador
		{
			get
			{
				return this._Marcador;
			}
			set
			{
				if ((this._Marcador != value))
				{
					this.SendPropertyChanging();
					this._Marcador = value;
					this.SendPropertyChanged("Marcador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TargetX
		{
			get
			{
				return this._TargetX;
			}
			set
			{
				if ((this._TargetX != value))
				{
					this.SendPropertyChanging();
					this._TargetX = value;
					this.SendPropertyChanged("TargetX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetY", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TargetY
		{
			get
			{
				return this._TargetY;
			}
			set
			{
				if ((this._TargetY != value))
				{
					this.SendPropertyChanging();
					this._TargetY = value;
					this.SendPropertyChanged("TargetY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VelocidadX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VelocidadX
		{
			get
			{
				return this._VelocidadX;
			}
			set
			{
				if ((this._VelocidadX != value))
				{
					this.SendPropertyChanging();
					this._VelocidadX = value;
					this.SendPropertyChanged("VelocidadX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PotenciaX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PotenciaX
		{
			get
			{
				return this._PotenciaX;
			}
			set
			{
				if ((this._PotenciaX != value))
				{
					this.SendPropertyChanging();
					this._PotenciaX = value;
					this.SendPropertyChanged("PotenciaX");
				}
			}
		}
		
		/// <summary>
		/// Time is stored as text of up to 50 characters and is not parsed; the != here compares
		/// string values, so null and an empty string count as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tiempo", DbType="VarChar(50)")]
		public string Tiempo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarcadorBuenas", DbType="Int")]
		public System.Nullable<int> MarcadorBuenas
		{
			get
			{
				return this._MarcadorBuenas;
			}
			set
			{
				if ((this._MarcadorBuenas != value))
				{
					this.SendPropertyChanging();
					this._MarcadorBuenas = value;
					this.SendPropertyChanged("MarcadorBuenas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarcadorMalas", DbType="Int")]
		public System.Nullable<int> MarcadorMalas
		{
			get
			{
				return this._MarcadorMalas;
			}
			set
			{
				if ((this._MarcadorMalas != value))
				{
					this.SendPropertyChanging();
					this._MarcadorMalas = value;
					this.SendPropertyChanged("MarcadorMalas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VelocidadY", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VelocidadY
		{
			get
			{
				return this._VelocidadY;
			}
			set
			{
				if ((this._VelocidadY != value))
				{
					this.SendPropertyChanging();
					this._VelocidadY = value;
					this.SendPropertyChanged("VelocidadY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuntoDeseadoX", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PuntoDeseadoX
		{
			get
			{
				return this._PuntoDeseadoX;
			}
			set
			{
				if ((this._PuntoDeseadoX != value))
				{
					this.SendPropertyChanging();
					this._PuntoDeseadoX = value;
					this.SendPropertyChanged("PuntoDeseadoX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuntoDeseadoY", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PuntoDeseadoY
		{
			get
			{
				return this._PuntoDeseadoY;
			}
			set
			{
				if ((this._PuntoDeseadoY != value))
				{
					this.SendPropertyChanging();
					this._PuntoDeseadoY = value;
					this.SendPropertyChanged("PuntoDeseadoY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoCicloControlPromedio", DbType="VarChar(50)")]
		public string TiempoCicloControlPromedio
		{
			get
			{
				return this._TiempoCicloControlPromedio;
			}
			set
			{
				if ((this._TiempoCicloControlPromedio != value))
				{
					this.SendPropertyChanging();
					this._TiempoCicloControlPromedio = value;
					this.SendPropertyChanged("TiempoCicloControlPromedio");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the TerapiaBM_Muestra link: a row matches when this IdTerapia equals
		/// the parent's IdTerapia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Muestra", Storage="_TerapiaBM", ThisKey="IdTerapia", OtherKey="IdTerapia", IsForeignKey=true)]
		public TerapiaBM TerapiaBM
		{
			get
			{
				return this._TerapiaBM.Entity;
			}
			set
			{
				TerapiaBM previousValue = this._TerapiaBM.Entity;
				// The setter also proceeds when the reference was never loaded or assigned, so
				// even assigning null to a fresh object marks the reference as assigned and locks
				// IdTerapia.
				if (((previousValue != value) 
							|| (this._TerapiaBM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this from the old parent's
						// Muestra collection means that if the removal sets this property back to
						// null, this setter finds the value already assigned and returns at once
						// instead of recursing.
						this._TerapiaBM.Entity = null;
						previousValue.Muestra.Remove(this);
					}
					this._TerapiaBM.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when it is added to the parent's
						// collection, so anything assigning it back during the add is a no-op.
						value.Muestra.Add(this);
						// The key field is written directly because the IdTerapia setter would
						// throw now that the reference holds a value. For a parent whose IdTerapia
						// is 7, _IdTerapia becomes 7; on null it becomes null.
						this._IdTerapia = value.IdTerapia;
					}
					else
					{
						this._IdTerapia = default(Nullable<int>);
					}
					// Only TerapiaBM is announced; listeners to IdTerapia get no PropertyChanged
					// for the key change made above.
					this.SendPropertyChanged("TerapiaBM");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when someone is subscribed; every setter calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// The name must match the property name, since listeners such as data bindings use it to
		/// choose which value to reread; renaming a property without its literal leaves them stale.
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
