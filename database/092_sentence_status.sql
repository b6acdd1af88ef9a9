-- Statuses of sentences and their links to sentence definitions and translations, and sentence
-- priority sets (004 Products/DAL/Values), read by 001 SentenceStatus, Sentence and
-- SentencePrioritySet. Seed rows: two statuses, the state "liquid" (sentence 42 of
-- 060_product_sentences.sql) marked approved and obsolete. Text that both SQL Server and SQLite
-- accept; run in name order by the SQLite stand-in.
CREATE TABLE bdb_SentenceStatus (
    sstat_id uniqueidentifier NOT NULL PRIMARY KEY,
    sstat_description nvarchar(255) NULL,
    sstat_isCreated datetime NULL,
    sstat_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_SentenceDefinition_SentenceStatus (
    sdefstatlink_id uniqueidentifier NOT NULL PRIMARY KEY,
    sdefstatlink_remarks nvarchar(255) NULL,
    sent_id int NULL,
    sstat_id uniqueidentifier NULL,
    sdefstatlink_isCreated datetime NULL,
    sdefstatlink_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_SentencePrioritySet (
    spts_id uniqueidentifier NOT NULL PRIMARY KEY,
    spts_name nvarchar(255) NULL,
    spts_Description nvarchar(255) NULL,
    spts_Remarks nvarchar(255) NULL,
    spty_isCreated datetime NULL,
    spty_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

CREATE TABLE bdb_Sentence_SentenceStatus (
    sentstatlink_id uniqueidentifier NOT NULL PRIMARY KEY,
    sentstatlink_remarks nvarchar(255) NULL,
    sent_id int NULL,
    lang_id int NULL,
    sstat_id uniqueidentifier NULL,
    sentstatlink_isCreated datetime NULL,
    sentstatlink_isUpdated datetime NULL,
    last_sequence int NULL,
    last_user nvarchar(50) NULL
);

INSERT INTO bdb_SentenceStatus (sstat_id, sstat_description, sstat_isCreated, sstat_isUpdated, last_sequence, last_user) VALUES
    ('93000000-0000-4000-8000-000000000001', 'Approved', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('93000000-0000-4000-8000-000000000002', 'Obsolete', '2019-01-15T08:00:00', NULL, 1, 'setup');

INSERT INTO bdb_SentenceDefinition_SentenceStatus (sdefstatlink_id, sdefstatlink_remarks, sent_id, sstat_id, sdefstatlink_isCreated, sdefstatlink_isUpdated, last_sequence, last_user) VALUES
    ('93100000-0000-4000-8000-000000000042', 'Checked 2019', 42, '93000000-0000-4000-8000-000000000001', '2019-01-15T08:00:00', NULL, 1, 'setup'),
    ('93100000-0000-4000-8000-000000000043', NULL, 42, '93000000-0000-4000-8000-000000000002', '2020-01-01T00:00:00', NULL, 1, 'setup');
