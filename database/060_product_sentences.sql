-- Sentences of the product seed rows in 040_products.sql (states of matter and an odour; groups and
-- input codes there). The tables are created by 050_mixture.sql, with picture 1, which liquid shows.
INSERT INTO bdb_SentenceDefinition (sent_id, sent_desc, sent_offCode, pict_id, sent_help, sent_isCreated, sent_isUpdated, sent_isDeleted, last_sequence, last_user) VALUES
    (41, 'solid', 'S01', NULL, 'SOL', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup'),
    (42, 'liquid', 'S02', 1, 'LIQ', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup'),
    (43, 'gaseous', 'S03', NULL, 'GAS', '2019-01-15T08:00:00', NULL, '2020-01-01T00:00:00', 1, 'setup'),
    (50, 'pungent', 'O01', NULL, 'PUN', '2019-01-15T08:00:00', NULL, NULL, 1, 'setup');

INSERT INTO bdb_Sentences (sent_id, lang_id, sent_desc, sent_iscreated, last_sequence, last_user, sent_offCode, pict_id, sent_isupdated, sent_isDeleted) VALUES
    (41, 2, 'solid', '2019-01-15T08:00:00', 1, 'setup', NULL, NULL, NULL, NULL),
    (41, 3, 'fest', '2019-01-15T08:00:00', 1, 'setup', NULL, NULL, NULL, NULL),
    (42, 2, 'liquid', '2019-01-15T08:00:00', 1, 'setup', NULL, 1, NULL, NULL),
    (42, 3, 'fluessig', '2019-01-15T08:00:00', 1, 'setup', 'S02-DE', NULL, NULL, NULL),
    (43, 2, 'gaseous', '2019-01-15T08:00:00', 1, 'setup', NULL, NULL, NULL, NULL),
    (50, 2, 'pungent', '2019-01-15T08:00:00', 1, 'setup', NULL, NULL, NULL, NULL);
