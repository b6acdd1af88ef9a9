-- Languages and translations read by 020 ServerTranslationManager (logical database
-- TranslationDB) and by 004's language lists. lang_culture is stored in upper case, as
-- GetLanguageIDFromCulture looks it up. trans_type 1 = label, 2 = message; label ids 1 and 2 are
-- 029's LabelCaptions Cancel and Confirm, message 1003 is 014's failed-logon text.
CREATE TABLE bdb_Languages (
    lang_id int NOT NULL PRIMARY KEY,
    lang_name nvarchar(50) NOT NULL,
    lang_InternationalName nvarchar(50) NULL,
    lang_nameshort varchar(5) NULL,
    lang_culture varchar(10) COLLATE SQL_Latin1_General_CP1_CI_AS NULL
);

CREATE TABLE app_Translations (
    trans_id int NOT NULL PRIMARY KEY,
    trans_type int NOT NULL,
    trans_description nvarchar(2000) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE app_TranslationDesc (
    trans_id int NOT NULL,
    lang_id int NOT NULL,
    tdes_description nvarchar(2000) NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL,
    PRIMARY KEY (trans_id, lang_id)
);

INSERT INTO bdb_Languages (lang_id, lang_name, lang_InternationalName, lang_nameshort, lang_culture) VALUES
    (1, 'Nederlands', 'Dutch', 'NL', 'NL-NL'),
    (2, 'English', 'English', 'EN', 'EN-US'),
    (3, 'Deutsch', 'German', 'DE', 'DE-DE'),
    (4, 'Francais', 'French', 'FR', 'FR-FR');

INSERT INTO app_Translations (trans_id, trans_type, trans_description, last_sequence, last_user) VALUES
    (1, 1, 'Cancel', 1, 'setup'),
    (2, 1, 'Confirm', 1, 'setup'),
    (1003, 2, 'Authentication failed', 1, 'setup');

INSERT INTO app_TranslationDesc (trans_id, lang_id, tdes_description, last_sequence, last_user) VALUES
    (1, 1, 'Annuleren', 1, 'setup'),
    (2, 1, 'Bevestigen', 1, 'setup'),
    (1, 3, 'Abbrechen', 1, 'setup'),
    (1003, 1, 'Aanmelden mislukt', 1, 'setup'),
    (1003, 3, 'Anmeldung fehlgeschlagen', 1, 'setup');
