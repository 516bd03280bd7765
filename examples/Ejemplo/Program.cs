using System;
using System.IO;
using System.Linq;
using Gestor;

namespace Ejemplo
{
	/// <summary>
	/// mono Ejemplo.exe dalvatro.db [Nombre Apellidos Edad]: opens the DalvaTro database on the
	/// SQL Server stand-in, registers the patient when one is given, then lists every patient.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			bool nueva = !File.Exists(args[0]);
			using (BBDDalvaTroDataContext db = new BBDDalvaTroDataContext(new SqlServerStandIn("Data Source=" + args[0])))
			{
				if (nueva)
				{
					db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalvaTro.sql")));
				}
				if (args.Length > 3)
				{
					db.PacientesBM.InsertOnSubmit(new PacientesBM { Nombre = args[1], Apellidos = args[2], Edad = int.Parse(args[3]) });
					db.SubmitChanges();
				}
				foreach (PacientesBM paciente in db.PacientesBM.ToList())
				{
					Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", paciente.IdPaciente, paciente.Nombre, paciente.Apellidos, paciente.Edad, paciente.TerapiaBM.Count);
				}
			}
		}
	}
}
