-- DalvaTro: the 11 tables that BBDDalvaTroDataContext maps, with the types of their ColumnAttribute.
CREATE TABLE [dbo].[PacientesBM] (
	[IdPaciente] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Nombre] VARCHAR(50) NULL,
	[Apellidos] VARCHAR(50) NULL,
	[Edad] INT NULL,
	[Discapacidad] TEXT NULL,
	[sexo] NCHAR(10) NULL
);

CREATE TABLE [dbo].[Nom_Terapias] (
	[IdNombres] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TipoTerapia] INT NULL,
	[Descripcion] NVARCHAR(50) NULL
);

CREATE TABLE [dbo].[Experimento] (
	[IdExperimento] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[IdPaciente] INT NULL REFERENCES [dbo].[PacientesBM] ([IdPaciente]),
	[Fecha] DATETIME NULL
);

CREATE TABLE [dbo].[TPrueba] (
	[ID] INT NOT NULL PRIMARY KEY,
	[Descripcion] NCHAR(10) NULL
);

CREATE TABLE [dbo].[TerapiaBM] (
	[IdTerapia] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Fecha] DATETIME NULL,
	[IdPaciente] INT NOT NULL REFERENCES [dbo].[PacientesBM] ([IdPaciente]),
	[IdExperimento] INT NOT NULL,
	[Dificultad] INT NULL,
	[TipoTerapia] INT NULL REFERENCES [dbo].[Nom_Terapias] ([IdNombres])
);

CREATE TABLE [dbo].[HR] (
	[IdSignal] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[IdTerapia] INT NOT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia]),
	[xHR] DATETIME NULL,
	[valor_HR] INT NULL
);

CREATE TABLE [dbo].[Muestra] (
	[IdMuestra] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[NumeroMuestra] INT NULL,
	[PosicionX] DECIMAL(18,2) NULL,
	[PosicionY] DECIMAL(18,2) NULL,
	[FuerzaX] DECIMAL(18,2) NULL,
	[FuerzaY] DECIMAL(18,2) NULL,
	[RitmoCardiaco] INT NULL,
	[IdTerapia] INT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia]),
	[FuerzaAsistiva] DECIMAL(18,2) NULL,
	[Marcador] INT NULL,
	[TargetX] DECIMAL(18,2) NULL,
	[TargetY] DECIMAL(18,2) NULL,
	[VelocidadX] DECIMAL(18,2) NULL,
	[PotenciaX] DECIMAL(18,2) NULL,
	[Tiempo] VARCHAR(50) NULL,
	[MarcadorBuenas] INT NULL,
	[MarcadorMalas] INT NULL,
	[VelocidadY] DECIMAL(18,2) NULL,
	[PuntoDeseadoX] DECIMAL(18,2) NULL,
	[PuntoDeseadoY] DECIMAL(18,2) NULL,
	[TiempoCicloControlPromedio] VARCHAR(50) NULL
);

CREATE TABLE [dbo].[Pleth] (
	[IdSignal] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[IdTerapia] INT NOT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia]),
	[xPleth] DATETIME NULL,
	[valor_Pleth] INT NULL
);

CREATE TABLE [dbo].[SAM] (
	[IdTest] INT NOT NULL PRIMARY KEY,
	[Arousal] INT NULL,
	[Dominance] INT NULL,
	[Valence] INT NULL,
	[IdTerapia] INT NOT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia])
);

CREATE TABLE [dbo].[Signals] (
	[IdSignal] BIGINT NOT NULL PRIMARY KEY,
	[Ecg] DECIMAL(18,6) NULL,
	[Scr] DECIMAL(18,6) NULL,
	[Skt] DECIMAL(18,6) NULL,
	[IdTerapia] INT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia]),
	[Tiempo] BIGINT NULL
);

CREATE TABLE [dbo].[SpO2] (
	[IdSignal] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[IdTerapia] INT NOT NULL REFERENCES [dbo].[TerapiaBM] ([IdTerapia]),
	[xSpO2] DATETIME NULL,
	[valor_SpO2] INT NULL
);
