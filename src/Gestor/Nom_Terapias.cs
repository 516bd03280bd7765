/*
 * Maps one row of dbo.Nom_Terapias, a type number with a description, and exposes the TerapiaBM
 * rows whose TipoTerapia equals this row's IdNombres. The set's attach and detach hooks set or
 * clear each child's Nom_Terapias reference as it is added or removed, so both sides of the link
 * change together.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Gestor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Nom_Terapias")]
	public class Nom_Terapias : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdNombres;
		
		private System.Nullable<int> _TipoTerapia;
		
		private string _Descripcion;
		
		private EntitySet<TerapiaBM> _TerapiaBM;
		
		public Nom_Terapias()
		{
			// The hooks are bound here so that Add and Remove on the set keep each child's
			// back-reference in step.
			this._TerapiaBM = new EntitySet<TerapiaBM>(new Action<TerapiaBM>(this.attach_TerapiaBM), new Action<TerapiaBM>(this.detach_TerapiaBM));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNombres", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdNombres
		{
			get
			{
				return this._IdNombres;
			}
			set
			{
				if ((this._IdNombres != value))
				{
					this.SendPropertyChanging();
					this._IdNombres = value;
					this.SendPropertyChanged("IdNombres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoTerapia", DbType="Int")]
		public System.Nullable<int> TipoTerapia
		{
			get
			{
				return this._TipoTerapia;
			}
			set
			{
				if ((this._TipoTerapia != value))
				{
					this.SendPropertyChanging();
					this._TipoTerapia = value;
					this.SendPropertyChanged("TipoTerapia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(50)")]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the link: ThisKey IdNombres matches OtherKey TipoTerapia on the child, so
		/// a child whose TipoTerapia is 3 belongs to the row whose IdNombres is 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Nom_Terapias_TerapiaBM", Storage="_TerapiaBM", ThisKey="IdNombres", OtherKey="TipoTerapia")]
		public EntitySet<TerapiaBM> TerapiaBM
		{
			get
			{
				return this._TerapiaBM;
			}
			set
			{
				// The set instance is kept and only its contents are replaced through Assign, so
				// the hooks bound in the constructor stay in place.
				this._TerapiaBM.Assign(value);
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_TerapiaBM(TerapiaBM entity)
		{
			// Announces the coming change to this object before the child's reference is moved to
			// it.
			this.SendPropertyChanging();
			entity.Nom_Terapias = this;
		}
		
		private void detach_TerapiaBM(TerapiaBM entity)
		{
			this.SendPropertyChanging();
			entity.Nom_Terapias = null;
		}
	}
}
