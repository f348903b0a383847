-- Rows of the local SQLite database that the shipped client needs (see schema.sql).
-- Banned words for the name check and the chat filter, and parts for random names.
INSERT INTO checkname (Id, Word) VALUES (1, 'admin');
INSERT INTO checkname (Id, Word) VALUES (2, 'GM');

INSERT INTO givename (Id, FirstName, LastName) VALUES (1, 'Stone', 'Hunter');
INSERT INTO givename (Id, FirstName, LastName) VALUES (2, 'River', 'Rider');
