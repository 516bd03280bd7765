using System;
using System.IO;
using Gestor;

namespace Gestor.Tests
{
	/// <summary>
	/// A new DalvaTro database, made from DalvaTro.sql in a file of its own, on the SQL Server stand-in.
	/// </summary>
	public sealed class BaseDeDatos : IDisposable
	{
		private readonly string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

		public BaseDeDatos()
		{
			using (BBDDalvaTroDataContext db = this.Contexto())
			{
				db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalvaTro.sql")));
			}
		}

		/// <summary>A new data context, so what it reads comes from the database.</summary>
		public BBDDalvaTroDataContext Contexto()
		{
			return new BBDDalvaTroDataContext(new SqlServerStandIn("Data Source=" + this.ruta));
		}

		/// <summary>Inserts the row, with the new rows it reaches, through a data context of its own.</summary>
		public void Insertar<T>(T fila) where T : class
		{
			using (BBDDalvaTroDataContext db = this.Contexto())
			{
				db.GetTable<T>().InsertOnSubmit(fila);
				db.SubmitChanges();
			}
		}

		public void Dispose()
		{
			File.Delete(this.ruta);
		}
	}
}
