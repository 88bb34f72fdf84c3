CREATE TABLE [Wizard] (
  [WizardId] DECIMAL(15,0) NOT NULL PRIMARY KEY
);
CREATE TABLE [RazonSocial] (
  [RazonSocialID] DECIMAL(15,0) NOT NULL PRIMARY KEY
);
CREATE TABLE [WizardRegPatronal] (
  [WizardId] DECIMAL(15,0) NOT NULL,
  [WizardRegPatronalId] DECIMAL(15,0) NOT NULL,
  [WizardRegPatronalCod] NVARCHAR(20) NOT NULL,
  [RazonSocialID] DECIMAL(15,0) NOT NULL,
  PRIMARY KEY ([WizardId], [WizardRegPatronalId])
);
CREATE TABLE [WizardRegPatronalArchivo] (
  [WizardId] DECIMAL(15,0) NOT NULL,
  [WizardRegPatronalId] DECIMAL(15,0) NOT NULL,
  [WizardRegPatronalArchivoId] SMALLINT NOT NULL,
  [WizardRegPatronalArchivoTipo] NVARCHAR(50) NOT NULL,
  [WizardRegPatronalArchivoBlob] VARBINARY,
  [WizardRegPatronalArchivoRuta] NVARCHAR(1024) NOT NULL,
  [WizardRegPatronalArchivoExt] NVARCHAR(50) NOT NULL,
  [WizardRegPatronalArchivoNom] NVARCHAR(150) NOT NULL,
  PRIMARY KEY ([WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId])
);
