-- Security data of the tests, loaded before they run.
TRUNCATE "Log", "User", "PersonalData", "ApplicationLanguage", "Rol", "Language", "Application" RESTART IDENTITY;
INSERT INTO "Application" ("ApplicationName", "Description") VALUES ('Test', 'Tests'), ('Other', 'Another application');
INSERT INTO "Language" ("LanguageCode", "Language", "Description", "SortOrder") VALUES
	('en', 'en-GB', 'English', 2),
	('es', 'es-ES', 'Español', 1),
	('fr', 'fr-FR', 'Français', 0);
-- en is linked first, so only the sort puts es first; fr belongs to the other application.
INSERT INTO "ApplicationLanguage" ("ApplicationId", "LanguageId") VALUES (1, 1), (1, 2), (2, 3);
INSERT INTO "Rol" ("ApplicationId", "RolName", "Description") VALUES (1, 'Admin', ''), (1, 'Reader', ''), (2, 'Other', '');
INSERT INTO "PersonalData" ("Name", "Surname", "Email", "Organization") VALUES
	('Alice', 'A', 'alice@example.org', 'Test'), ('Bob', 'B', 'bob@example.org', 'Test'), ('Carol', 'C', 'carol@example.org', 'Other');
-- alice speaks English; bob has no language; carol is a user of the other application only.
INSERT INTO "User" ("ApplicationId", "Identificator", "Email", "IsAnonymous", "CreationDate", "LanguageId", "PersonalDataId") VALUES
	(1, 'alice', 'alice@example.org', false, now(), 1, 1),
	(1, 'bob', 'bob@example.org', false, now(), NULL, 2),
	(2, 'carol', 'carol@example.org', false, now(), NULL, 3);
