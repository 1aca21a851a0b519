CREATE DATABASE IF NOT EXISTS sqllogic;
CREATE USER IF NOT EXISTS 'sqllogic'@'localhost' IDENTIFIED BY 'sqllogic';
GRANT SELECT ON sqllogic.* TO 'sqllogic'@'localhost';
USE sqllogic;
DROP TABLE IF EXISTS Materials, Conditions, ConditionGroups;
CREATE TABLE ConditionGroups (id INT PRIMARY KEY);
CREATE TABLE Conditions (conditionGroupId INT, varname VARCHAR(20), val VARCHAR(20), nflag INT);
CREATE TABLE Materials (conditionGroupId INT, component VARCHAR(50), qty INT, uom VARCHAR(10), bubble INT);
-- Group 1 holds when v1=a, group 2 when v2 is not b, group 3 when v1=b and v3=a.
INSERT INTO ConditionGroups VALUES (1), (2), (3);
INSERT INTO Conditions VALUES (1, 'v1', 'a', 0), (2, 'v2', 'b', 1), (3, 'v1', 'b', 0), (3, 'v3', 'a', 0);
INSERT INTO Materials VALUES (1, 'Bolt', 4, 'ea', 1), (2, 'Nut', 4, 'ea', 2), (3, 'Washer', 8, 'ea', 3);
