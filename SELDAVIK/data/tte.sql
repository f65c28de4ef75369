CREATE TABLE CheckList(ID INTEGER PRIMARY KEY AUTOINCREMENT, Item TEXT, Category TEXT, OnHand BIT);
CREATE TABLE TrackingTheEye(ID INTEGER PRIMARY KEY AUTOINCREMENT, StormName_StormYear TEXT, StormName TEXT, StormYear INTEGER, Region TEXT, datetime DATETIME, Latitude REAL, Longitude REAL, wind_speed INTEGER, pressure INTEGER, tropical_depression INTEGER);
CREATE VIEW TrackingTheEyeOpen AS SELECT StormName_StormYear, StormName, StormYear, Region, MAX(tropical_depression) AS tropical_depression, MAX(wind_speed) AS wind_speed, MIN(pressure) AS pressure FROM TrackingTheEye GROUP BY StormName_StormYear, StormName, StormYear, Region;
INSERT INTO CheckList(Item, Category, OnHand) VALUES('Bottled water, one gallon a person a day', 'Water', 0);
INSERT INTO CheckList(Item, Category, OnHand) VALUES('Canned food and a manual can opener', 'Food', 0);
INSERT INTO CheckList(Item, Category, OnHand) VALUES('Flashlight and spare batteries', 'Supplies', 0);
INSERT INTO CheckList(Item, Category, OnHand) VALUES('Battery powered radio', 'Supplies', 0);
INSERT INTO CheckList(Item, Category, OnHand) VALUES('First aid kit and medicines', 'Health', 0);
