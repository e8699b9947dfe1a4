DROP TABLE IF EXISTS driver_database;
CREATE TABLE driver_database (
  ID INT DEFAULT 0,
  Name TEXT DEFAULT '',
  Vorname TEXT DEFAULT '',
  Nation INT DEFAULT 0,
  Talent INT DEFAULT 0,
  AktTeam TEXT DEFAULT '',
  Klasse INT DEFAULT 0,
  Age INT DEFAULT 0,
  Geburtstag INT DEFAULT 0,
  Vertragsende INT DEFAULT 0,
  Fahrerposition INT DEFAULT 0,
  Pic INT DEFAULT 0,
  AktPunkte INT DEFAULT 0,
  Starts INT DEFAULT 0,
  Siege INT DEFAULT 0,
  Poles INT DEFAULT 0,
  SchnellsteRunden INT DEFAULT 0,
  WMs INT DEFAULT 0,
  Gesamtpunkte INT DEFAULT 0,
  Gehalt INT DEFAULT 0,
  WMPraemie INT DEFAULT 0,
  Siegpraemie INT DEFAULT 0,
  Gewicht INT DEFAULT 0,
  Vertragsende_next INT DEFAULT 0,
  Gehalt_next INT DEFAULT 0,
  WMPraemie_next INT DEFAULT 0,
  Siegpraemie_next INT DEFAULT 0,
  AktTeam_next TEXT DEFAULT '',
  Vertragsangebot INT DEFAULT 0,
  Nachwuchs INT DEFAULT 0,
  AktSiege INT DEFAULT 0,
  Renningenieur TEXT DEFAULT '',
  Kurvenfahrt INT DEFAULT 0,
  Starter INT DEFAULT 0,
  Vorsichtig INT DEFAULT 0,
  Ueberholexperte INT DEFAULT 0,
  Blocker INT DEFAULT 0,
  Regenfahrer INT DEFAULT 0,
  Teamgeist INT DEFAULT 0,
  Reifenschonend INT DEFAULT 0,
  Spritsparend INT DEFAULT 0,
  Qualifikationsexperte INT DEFAULT 0,
  Sponsormagnet INT DEFAULT 0,
  Fanliebling INT DEFAULT 0,
  Siegeswillen INT DEFAULT 0,
  Egoist INT DEFAULT 0,
  Reifenliebhaber INT DEFAULT 0,
  Teamduellant INT DEFAULT 0,
  TalentFortschritt INT DEFAULT 0,
  TrainingKurvenfahrt INT DEFAULT 0,
  TrainingStarter INT DEFAULT 0,
  TrainingVorsichtig INT DEFAULT 0,
  TrainingUeberholexperte INT DEFAULT 0,
  TrainingBlocker INT DEFAULT 0,
  TrainingRegenfahrer INT DEFAULT 0,
  TrainingTeamgeist INT DEFAULT 0,
  TrainingReifenschonend INT DEFAULT 0,
  TrainingSpritsparend INT DEFAULT 0,
  TrainingQualifikationsexperte INT DEFAULT 0,
  TrainingSponsormagnet INT DEFAULT 0,
  TrainingFanliebling INT DEFAULT 0,
  TrainingSiegeswillen INT DEFAULT 0,
  TrainingEgoist INT DEFAULT 0,
  TrainingReifenliebhaber INT DEFAULT 0,
  TrainingTeamduellant INT DEFAULT 0,
  TrainingTalent INT DEFAULT 0,
  POS INT DEFAULT 0
);
-- two drivers per team (Fahrerposition 1 and 2), then free drivers (AktTeam '', Fahrerposition 0)
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (1, 'Ricci', 'Jens', 9, 60, 'Falkner Racing', 1, 31, 334, 2012, 1, 18, 1200000, 75, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (2, 'Weber', 'Oliver', 6, 74, 'Falkner Racing', 1, 30, 299, 2012, 2, 129, 1480000, 65, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (3, 'Lindqvist', 'Felix', 5, 42, 'Nordlicht Motorsport', 1, 32, 215, 2012, 1, 61, 840000, 63, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (4, 'Rinaldi', 'Kai', 27, 75, 'Nordlicht Motorsport', 1, 20, 290, 2012, 2, 57, 1500000, 72, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (5, 'Quintana', 'Hugo', 37, 80, 'Azur Grand Prix', 1, 20, 296, 2014, 1, 101, 1600000, 62, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (6, 'Brandt', 'Tom', 2, 54, 'Azur Grand Prix', 1, 36, 69, 2013, 2, 107, 1080000, 64, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (7, 'Santos', 'Sven', 7, 74, 'Rossi Corse', 1, 28, 287, 2014, 1, 46, 1480000, 63, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (8, 'Hartley', 'Erik', 36, 77, 'Rossi Corse', 1, 25, 191, 2012, 2, 140, 1540000, 73, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (9, 'Keller', 'Ivan', 36, 44, 'Brackwood F1', 1, 20, 317, 2012, 1, 127, 880000, 72, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (10, 'Haas', 'Timo', 27, 74, 'Brackwood F1', 1, 29, 239, 2014, 2, 116, 1480000, 67, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (11, 'Eklund', 'Diego', 15, 59, 'Sierra Competicion', 1, 24, 358, 2012, 1, 20, 1180000, 71, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (12, 'Vogel', 'Henri', 33, 59, 'Sierra Competicion', 1, 34, 176, 2014, 2, 114, 1180000, 66, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (13, 'Morales', 'Carlos', 4, 78, 'Orion Speedworks', 1, 22, 263, 2013, 1, 42, 1560000, 74, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (14, 'Sorensen', 'Bruno', 9, 61, 'Orion Speedworks', 1, 34, 216, 2012, 2, 171, 1220000, 63, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (15, 'Castillo', 'Rafael', 35, 88, 'Kestrel Engineering', 1, 29, 175, 2014, 1, 89, 1760000, 71, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (16, 'Lambert', 'Pierre', 37, 71, 'Kestrel Engineering', 1, 33, 36, 2012, 2, 69, 1420000, 69, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (17, 'Petrov', 'Pablo', 4, 84, 'Valmont Racing', 1, 20, 360, 2013, 1, 165, 1680000, 71, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (18, 'Dubois', 'Julien', 28, 83, 'Valmont Racing', 1, 28, 198, 2014, 2, 88, 1660000, 62, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (19, 'Vega', 'Andre', 22, 69, 'Tundra Motorsport', 1, 24, 313, 2012, 1, 126, 1380000, 62, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (20, 'Fontaine', 'Max', 18, 53, 'Tundra Motorsport', 1, 23, 127, 2013, 2, 100, 1060000, 76, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (21, 'Navarro', 'Marco', 31, 95, 'Pampas Team', 1, 21, 86, 2013, 1, 102, 1900000, 70, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (22, 'Ortega', 'Luca', 8, 57, 'Pampas Team', 1, 32, 282, 2013, 2, 180, 1140000, 68, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (23, 'Conti', 'Matteo', 24, 52, '', 1, 26, 78, 2012, 0, 45, 1040000, 64, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (24, 'Moreau', 'Nico', 14, 44, '', 1, 19, 249, 2014, 0, 46, 880000, 66, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (25, 'Marino', 'Leo', 0, 48, '', 1, 23, 215, 2014, 0, 94, 960000, 71, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (26, 'Ferraro', 'Lukas', 20, 66, '', 1, 23, 354, 2014, 0, 158, 1320000, 72, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (27, 'Girard', 'Jens', 3, 73, '', 1, 33, 349, 2014, 0, 100, 1460000, 68, 0, 0);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS) VALUES (28, 'Berger', 'Oliver', 25, 55, '', 1, 22, 247, 2014, 0, 102, 1100000, 62, 0, 0);
