DROP TABLE IF EXISTS driver_database;
CREATE TABLE driver_database (
  ID INT DEFAULT 0,
  Name TEXT DEFAULT '',
  Vorname TEXT DEFAULT '',
  Nation INT DEFAULT 0,
  Talent REAL DEFAULT 0,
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
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (1, 'Ricci', 'Jens', 9, 60, 'Falkner Racing', 1, 31, 334, 2012, 1, 18, 600000, 75, 0, 0, 1850, 1550, 1950, 1700, 650, 0, 350, 200, 1350, 600, 1750, 0, 0, 2000, 0, 1500, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (2, 'Weber', 'Oliver', 6, 74, 'Falkner Racing', 1, 30, 299, 2012, 2, 129, 740000, 65, 0, 0, 700, 1000, 350, 950, 1850, 350, 1100, 1700, 300, 400, 1000, 150, 100, 250, 1350, 1900, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (3, 'Lindqvist', 'Felix', 5, 42, 'Nordlicht Motorsport', 1, 32, 215, 2012, 1, 61, 420000, 63, 0, 0, 950, 1050, 1400, 450, 0, 100, 0, 650, 700, 700, 500, 1300, 0, 750, 0, 1950, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (4, 'Rinaldi', 'Kai', 27, 75, 'Nordlicht Motorsport', 1, 20, 290, 2012, 2, 57, 750000, 72, 0, 0, 150, 1350, 2000, 400, 0, 0, 100, 1150, 1300, 0, 0, 850, 0, 1550, 0, 1900, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (5, 'Quintana', 'Hugo', 37, 80, 'Azur Grand Prix', 1, 20, 296, 2014, 1, 101, 800000, 62, 0, 0, 0, 550, 800, 850, 600, 1850, 1300, 2000, 0, 0, 0, 900, 1350, 2000, 1750, 300, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (6, 'Brandt', 'Tom', 2, 54, 'Azur Grand Prix', 1, 36, 69, 2013, 2, 107, 540000, 64, 0, 0, 0, 300, 750, 300, 1500, 200, 1250, 500, 0, 0, 1150, 1750, 500, 150, 1200, 200, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (7, 'Santos', 'Sven', 7, 74, 'Rossi Corse', 1, 28, 287, 2014, 1, 46, 740000, 63, 0, 0, 0, 1600, 0, 500, 300, 1250, 500, 1150, 1600, 1400, 150, 1900, 0, 1300, 2000, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (8, 'Hartley', 'Erik', 36, 77, 'Rossi Corse', 1, 25, 191, 2012, 2, 140, 770000, 73, 0, 0, 0, 0, 1400, 1300, 1950, 1550, 350, 1700, 0, 1600, 0, 450, 1650, 100, 550, 700, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (9, 'Keller', 'Ivan', 36, 44, 'Brackwood F1', 1, 20, 317, 2012, 1, 127, 440000, 72, 0, 0, 1150, 1500, 850, 900, 1450, 700, 1300, 1100, 500, 200, 950, 450, 950, 1400, 1750, 1100, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (10, 'Haas', 'Timo', 27, 74, 'Brackwood F1', 1, 29, 239, 2014, 2, 116, 740000, 67, 0, 0, 1500, 200, 2000, 0, 1900, 1900, 0, 0, 150, 950, 550, 450, 1800, 1250, 700, 1600, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (11, 'Eklund', 'Diego', 15, 59, 'Sierra Competicion', 1, 24, 358, 2012, 1, 20, 590000, 71, 0, 0, 100, 1800, 650, 1200, 1750, 600, 800, 0, 1300, 0, 100, 1900, 1700, 1150, 750, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (12, 'Vogel', 'Henri', 33, 59, 'Sierra Competicion', 1, 34, 176, 2014, 2, 114, 590000, 66, 0, 0, 450, 1300, 1050, 1100, 150, 350, 0, 1400, 1650, 750, 300, 200, 1150, 500, 1750, 1750, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (13, 'Morales', 'Carlos', 4, 78, 'Orion Speedworks', 1, 22, 263, 2013, 1, 42, 780000, 74, 0, 0, 1500, 1650, 350, 1500, 1000, 1850, 1750, 1850, 1300, 750, 550, 1750, 1650, 1800, 0, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (14, 'Sorensen', 'Bruno', 9, 61, 'Orion Speedworks', 1, 34, 216, 2012, 2, 171, 610000, 63, 0, 0, 1800, 1750, 1800, 1900, 0, 0, 1800, 1350, 1600, 1150, 1600, 400, 150, 500, 150, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (15, 'Castillo', 'Rafael', 35, 88, 'Kestrel Engineering', 1, 29, 175, 2014, 1, 89, 880000, 71, 0, 0, 100, 1100, 850, 400, 1950, 0, 900, 1750, 150, 1400, 600, 1800, 1750, 1800, 500, 1200, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (16, 'Lambert', 'Pierre', 37, 71, 'Kestrel Engineering', 1, 33, 36, 2012, 2, 69, 710000, 69, 0, 0, 1100, 700, 700, 500, 500, 900, 1450, 1400, 500, 150, 0, 1200, 1250, 0, 1150, 700, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (17, 'Petrov', 'Pablo', 4, 84, 'Valmont Racing', 1, 20, 360, 2013, 1, 165, 840000, 71, 0, 0, 1600, 0, 0, 1700, 1600, 0, 750, 600, 400, 500, 1550, 0, 0, 1450, 1450, 1250, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (18, 'Dubois', 'Julien', 28, 83, 'Valmont Racing', 1, 28, 198, 2014, 2, 88, 830000, 62, 0, 0, 0, 700, 1550, 1250, 700, 400, 100, 350, 1350, 700, 1150, 900, 450, 600, 1350, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (19, 'Vega', 'Andre', 22, 69, 'Tundra Motorsport', 1, 24, 313, 2012, 1, 126, 690000, 62, 0, 0, 1800, 1450, 1350, 650, 0, 1600, 0, 250, 1050, 1350, 1800, 0, 1650, 450, 1900, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (20, 'Fontaine', 'Max', 18, 53, 'Tundra Motorsport', 1, 23, 127, 2013, 2, 100, 530000, 76, 0, 0, 850, 1350, 700, 100, 0, 1150, 1700, 1750, 400, 300, 200, 600, 600, 1800, 250, 1650, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (21, 'Navarro', 'Marco', 31, 95, 'Pampas Team', 1, 21, 86, 2013, 1, 102, 950000, 70, 0, 0, 1750, 1050, 1000, 950, 1000, 1000, 0, 1950, 0, 1300, 0, 1350, 0, 1100, 0, 1450, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (22, 'Ortega', 'Luca', 8, 57, 'Pampas Team', 1, 32, 282, 2013, 2, 180, 570000, 68, 0, 0, 900, 850, 0, 0, 1550, 0, 850, 450, 0, 450, 250, 550, 0, 1400, 900, 1400, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (23, 'Conti', 'Matteo', 24, 52, '', 1, 26, 78, 2012, 0, 45, 520000, 64, 0, 0, 1750, 500, 500, 450, 1050, 1200, 1900, 700, 850, 850, 700, 200, 100, 1450, 0, 0, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (24, 'Moreau', 'Nico', 14, 44, '', 1, 19, 249, 2014, 0, 46, 440000, 66, 0, 0, 950, 0, 0, 1850, 1250, 1200, 1150, 500, 300, 1500, 750, 900, 550, 2000, 1850, 650, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (25, 'Marino', 'Leo', 0, 48, '', 1, 23, 215, 2014, 0, 94, 480000, 71, 0, 0, 1250, 1550, 350, 1450, 1650, 1550, 100, 0, 2000, 0, 1100, 550, 1100, 450, 1500, 950, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (26, 'Ferraro', 'Lukas', 20, 66, '', 1, 23, 354, 2014, 0, 158, 660000, 72, 0, 0, 1050, 800, 1750, 1250, 150, 1350, 700, 1250, 1800, 1950, 650, 0, 1000, 800, 1800, 1000, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (27, 'Girard', 'Jens', 3, 73, '', 1, 33, 349, 2014, 0, 100, 730000, 68, 0, 0, 1450, 0, 1800, 0, 0, 1100, 0, 550, 0, 1450, 800, 1750, 1550, 1150, 1150, 1650, 100);
INSERT INTO driver_database (ID, Name, Vorname, Nation, Talent, AktTeam, Klasse, Age, Geburtstag, Vertragsende, Fahrerposition, Pic, Gehalt, Gewicht, Nachwuchs, POS, Kurvenfahrt, Starter, Vorsichtig, Ueberholexperte, Blocker, Regenfahrer, Teamgeist, Reifenschonend, Spritsparend, Qualifikationsexperte, Sponsormagnet, Fanliebling, Siegeswillen, Egoist, Reifenliebhaber, Teamduellant, TalentFortschritt) VALUES (28, 'Berger', 'Oliver', 25, 55, '', 1, 22, 247, 2014, 0, 102, 550000, 62, 0, 0, 300, 200, 1200, 1300, 1550, 150, 100, 1400, 550, 600, 1300, 1100, 1450, 950, 250, 450, 100);
