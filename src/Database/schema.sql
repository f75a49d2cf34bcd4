-- Priravex.Manager security database, PostgreSQL (stands in for SQL Server).
-- Table and column names as the entity remarks give them; identity keys are serial.
DROP TABLE IF EXISTS "Log", "User", "Rol", "ApplicationLanguage", "PersonalData", "Language", "Application";

CREATE TABLE "Application" (
	"ApplicationId" serial PRIMARY KEY,
	"ApplicationName" varchar(256) NOT NULL UNIQUE,
	"Description" varchar(256)
);

CREATE TABLE "Language" (
	"LanguageId" serial PRIMARY KEY,
	"LanguageCode" varchar(10) NOT NULL UNIQUE,
	"Language" varchar(10),
	"Description" varchar(256),
	"SortOrder" integer
);

CREATE TABLE "ApplicationLanguage" (
	"ApplicationLanguageId" serial PRIMARY KEY,
	"ApplicationId" integer NOT NULL REFERENCES "Application" ("ApplicationId"),
	"LanguageId" integer NOT NULL REFERENCES "Language" ("LanguageId")
);

CREATE TABLE "PersonalData" (
	"PersonalDataId" serial PRIMARY KEY,
	"Name" varchar(50) NOT NULL,
	"Surname" varchar(50),
	"Email" varchar(256),
	"Organization" varchar(50)
);

CREATE TABLE "Rol" (
	"RolId" serial PRIMARY KEY,
	"ApplicationId" integer NOT NULL REFERENCES "Application" ("ApplicationId"),
	"RolName" varchar(30) NOT NULL,
	"Description" varchar(256)
);

CREATE TABLE "User" (
	"UserId" serial PRIMARY KEY,
	"ApplicationId" integer REFERENCES "Application" ("ApplicationId"),
	"Identificator" varchar(200) NOT NULL,
	"Password" varchar(128),
	"Email" varchar(256),
	"IsAnonymous" boolean NOT NULL,
	"IsLockedOut" boolean,
	"LastLockoutDate" timestamp,
	"CreationDate" timestamp,
	"LanguageId" integer REFERENCES "Language" ("LanguageId"),
	"PersonalDataId" integer REFERENCES "PersonalData" ("PersonalDataId")
);

CREATE TABLE "Log" (
	"IdLog" serial PRIMARY KEY,
	"Date" timestamp NOT NULL,
	"Level" varchar(20) NOT NULL,
	"Message" varchar(500),
	"Exception" varchar(2000),
	"Identity" varchar(20),
	"Rol" varchar(20),
	"Url" varchar(250),
	"UserAgent" varchar(200),
	"IpAddress" varchar(15)
);
