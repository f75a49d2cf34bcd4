-- Security data of the example site, loaded right after src/Database/schema.sql (so the serial ids start at 1).
INSERT INTO "Application" ("ApplicationName", "Description") VALUES ('Example', 'Example site');
INSERT INTO "Language" ("LanguageCode", "Language", "Description", "SortOrder") VALUES
	('es', 'es-ES', 'Español', 1),
	('en', 'en-GB', 'English', 2);
INSERT INTO "ApplicationLanguage" ("ApplicationId", "LanguageId") VALUES (1, 1), (1, 2);
INSERT INTO "Rol" ("ApplicationId", "RolName", "Description") VALUES
	(1, 'Admin', 'Administrator'),
	(1, 'Reader', 'Reader');
INSERT INTO "PersonalData" ("Name", "Surname", "Email", "Organization") VALUES
	('Alice', 'Admin', 'alice@example.org', 'Example'),
	('Bob', 'Reader', 'bob@example.org', 'Example');
-- alice holds both roles and speaks English; bob holds Reader and takes the default language (es).
-- Their roles are the site's settings (web.config appSettings "Roles:alice", "Roles:bob").
INSERT INTO "User" ("ApplicationId", "Identificator", "Email", "IsAnonymous", "CreationDate", "LanguageId", "PersonalDataId") VALUES
	(1, 'alice', 'alice@example.org', false, now(), 2, 1),
	(1, 'bob', 'bob@example.org', false, now(), NULL, 2);
