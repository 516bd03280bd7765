// STAND-IN, not SQL Server: no SQL Server can be had on this machine. SqlServerStandIn is a
// DbConnection that keeps the DalvaTro database in a SQLite file (Mono.Data.Sqlite) and runs there
// the T-SQL that LINQ to SQL sends, rewriting only what SQLite does not take. Hand it to
// new BBDDalvaTroDataContext(new SqlServerStandIn("Data Source=dalvatro.db")).
// Known differences from SQL Server: NCHAR(10) values come back unpadded, decimals are not
// rounded to the column's scale, and SQLite does not enforce the schema's foreign keys.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

public class SqlServerStandIn : DbConnection
{
	private readonly SqliteConnection inner;

	public SqlServerStandIn(string connectionString)
	{
		this.inner = new SqliteConnection(connectionString);
	}

	public override string ConnectionString
	{
		get { return this.inner.ConnectionString; }
		set { this.inner.ConnectionString = value; }
	}

	public override string Database { get { return this.inner.Database; } }

	public override string DataSource { get { return this.inner.DataSource; } }

	public override string ServerVersion { get { return this.inner.ServerVersion; } }

	public override ConnectionState State { get { return this.inner.State; } }

	public override void ChangeDatabase(string databaseName) { this.inner.ChangeDatabase(databaseName); }

	public override void Open() { this.inner.Open(); }

	public override void Close() { this.inner.Close(); }

	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
	{
		return new Transaction(this, this.inner.BeginTransaction(isolationLevel));
	}

	protected override DbCommand CreateDbCommand()
	{
		return new Command(this, this.inner.CreateCommand());
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			this.inner.Dispose();
		}
		base.Dispose(disposing);
	}

	// The T-SQL of LINQ to SQL and of DalvaTro.sql, in SQLite's words.
	private static string ToSqlite(string sql)
	{
		sql = sql.Replace("[dbo].", "").Replace("INT IDENTITY(1,1)", "INTEGER");
		sql = Regex.Replace(sql, @"\s*SELECT CONVERT\(Int,SCOPE_IDENTITY\(\)\) AS \[value\]", ";SELECT last_insert_rowid() AS [value]");
		Match top = Regex.Match(sql, @"^SELECT TOP \((\d+|@\w+)\) ");
		if (top.Success)
		{
			sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
		}
		return sql;
	}

	private class Transaction : DbTransaction
	{
		private readonly SqlServerStandIn connection;

		internal readonly SqliteTransaction inner;

		internal Transaction(SqlServerStandIn connection, SqliteTransaction inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		// LINQ to SQL refuses a transaction whose Connection is not the one it was handed.
		protected override DbConnection DbConnection { get { return this.connection; } }

		public override IsolationLevel IsolationLevel { get { return this.inner.IsolationLevel; } }

		public override void Commit() { this.inner.Commit(); }

		public override void Rollback() { this.inner.Rollback(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	private class Command : DbCommand
	{
		private readonly SqlServerStandIn connection;

		private readonly SqliteCommand inner;

		private Transaction transaction;

		private string commandText;

		internal Command(SqlServerStandIn connection, SqliteCommand inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		// Reads back as the T-SQL that was set; the SQLite command gets it rewritten.
		public override string CommandText
		{
			get { return this.commandText; }
			set
			{
				this.commandText = value;
				this.inner.CommandText = ToSqlite(value);
			}
		}

		public override int CommandTimeout
		{
			get { return this.inner.CommandTimeout; }
			set { this.inner.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return this.inner.CommandType; }
			set { this.inner.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource
		{
			get { return this.inner.UpdatedRowSource; }
			set { this.inner.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
			set { throw new NotSupportedException(); }
		}

		protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }

		protected override DbTransaction DbTransaction
		{
			get { return this.transaction; }
			set
			{
				this.transaction = (Transaction)value;
				this.inner.Transaction = this.transaction == null ? null : this.transaction.inner;
			}
		}

		public override void Cancel() { this.inner.Cancel(); }

		protected override DbParameter CreateDbParameter() { return this.inner.CreateParameter(); }

		public override void Prepare() { }

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return this.inner.ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			return this.inner.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return this.inner.ExecuteScalar();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
