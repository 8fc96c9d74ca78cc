-- Stand-in for an FS Manager competition database (not the real schema): the tables and columns
-- that the program's queries in src/Properties/Resources.resx read, with one sample competition.
SET NAMES utf8mb4;
DROP DATABASE IF EXISTS fsm_vinterpokalen;
CREATE DATABASE fsm_vinterpokalen CHARACTER SET utf8mb4;
USE fsm_vinterpokalen;

-- Code: the competition's code, whose id follows the first '/'
CREATE TABLE competition (Id INT PRIMARY KEY, Name VARCHAR(100) NOT NULL, Code VARCHAR(30) NOT NULL);
CREATE TABLE club (Id INT PRIMARY KEY, Name VARCHAR(100) NOT NULL);
-- FederationId: the skater's or team's federation id (IFId in the result XML)
CREATE TABLE skater (Id INT PRIMARY KEY, FederationId VARCHAR(20), GivenName VARCHAR(50), FamilyName VARCHAR(50), Club_Id INT NOT NULL);
CREATE TABLE team (Id INT PRIMARY KEY, FederationId VARCHAR(20), Name VARCHAR(100), Club_Id INT NOT NULL);
-- a class; ResultXML: its cumulative result as an ODF XML message, NULL until it is generated
CREATE TABLE category (Id INT PRIMARY KEY, Competition_Id INT NOT NULL, Name VARCHAR(100) NOT NULL, ResultXML MEDIUMTEXT NULL);
-- Type: SP (short program) or FS (free program); Status: 5 = official;
-- PdfFolder: the folder below the class's PDF folder where the segment's PDFs are written
CREATE TABLE segment (Id INT PRIMARY KEY, Category_Id INT NOT NULL, Type CHAR(2) NOT NULL, Status INT NOT NULL, PdfFolder VARCHAR(100) NOT NULL);

INSERT INTO competition VALUES (1, 'Vinterpokalen 2026', 'SWE/4711');
INSERT INTO club VALUES (1, 'Norrby KK'), (2, 'Söderby KK'), (3, 'Västby KK');
INSERT INTO skater VALUES (1, '1001', 'Anna', 'Berg', 1), (2, '1002', 'Clara', 'Ek', 2), (3, '1003', 'Disa', 'Lind', 3),
  (4, '1004', 'Ella', 'Holm', 2), (5, '1005', 'Frida', 'Sund', 1);
INSERT INTO team VALUES (1, 'S01', 'Team Aurora', 3), (2, 'S02', 'Team Polaris', 1);

INSERT INTO category VALUES
(1, 1, 'Juniorer Damer', '<?xml version="1.0" encoding="UTF-8"?>
<OdfBody><Competition>
<Result Rank="1" Result="142.50"><Competitor Type="A"><Composition><Athlete><Description GivenName="Anna" FamilyName="Berg" IFId="1001"/></Athlete></Composition></Competitor>
<ResultItems><ResultItem Unit="FSKWJUNIOR-QUAL"><Result Result="50.20"/></ResultItem><ResultItem Unit="FSKWJUNIOR-FNL"><Result Result="92.30"/></ResultItem></ResultItems></Result>
<Result Rank="2" Result="120.10"><Competitor Type="A"><Composition><Athlete><Description GivenName="Clara" FamilyName="Ek" IFId="1002"/></Athlete></Composition></Competitor>
<ResultItems><ResultItem Unit="FSKWJUNIOR-QUAL"><Result Result="44.00"/></ResultItem><ResultItem Unit="FSKWJUNIOR-FNL"><Result Result="76.10"/></ResultItem></ResultItems></Result>
<Result><Competitor Type="A"><Composition><Athlete><Description GivenName="Disa" FamilyName="Lind" IFId="1003"/></Athlete></Composition></Competitor>
<ResultItems><ResultItem Unit="FSKWJUNIOR-QUAL"><Result Result="38.70"/></ResultItem></ResultItems></Result>
</Competition></OdfBody>'),
(2, 1, 'Ungdom Flickor', '<?xml version="1.0" encoding="UTF-8"?>
<OdfBody><Competition>
<Result Rank="1" Result="61.40"><Competitor Type="A"><Composition><Athlete><Description GivenName="Ella" FamilyName="Holm" IFId="1004"/></Athlete></Composition></Competitor>
<ResultItems><ResultItem Unit="FSKGYOUTH-FNL"><Result Result="61.40"/></ResultItem></ResultItems></Result>
<Result Rank="2" Result="55.90"><Competitor Type="A"><Composition><Athlete><Description GivenName="Frida" FamilyName="Sund" IFId="1005"/></Athlete></Composition></Competitor>
<ResultItems><ResultItem Unit="FSKGYOUTH-FNL"><Result Result="55.90"/></ResultItem></ResultItems></Result>
</Competition></OdfBody>'),
(3, 1, 'Synkro Juniorer', '<?xml version="1.0" encoding="UTF-8"?>
<OdfBody><Competition>
<Result Rank="1" Result="130.00"><Competitor Type="T"><Description TeamName="Team Aurora" IFId="S01"/></Competitor>
<ResultItems><ResultItem Unit="FSKXSYNCHRO-FNL"><Result Result="130.00"/></ResultItem></ResultItems></Result>
<Result Rank="2" Result="118.25"><Competitor Type="T"><Description TeamName="Team Polaris" IFId="S02"/></Competitor>
<ResultItems><ResultItem Unit="FSKXSYNCHRO-FNL"><Result Result="118.25"/></ResultItem></ResultItems></Result>
</Competition></OdfBody>');

INSERT INTO segment VALUES
(1, 1, 'SP', 5, 'Short Program'), (2, 1, 'FS', 5, 'Free Skating'),
(3, 2, 'FS', 5, 'Free Skating'),
(4, 3, 'FS', 5, 'Free Skating');
