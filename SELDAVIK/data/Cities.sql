CREATE TABLE CityInformation(ID INTEGER PRIMARY KEY AUTOINCREMENT, City TEXT, State TEXT, Country TEXT, Latitude REAL, Longitude REAL, ShowOnMap BIT);
INSERT INTO CityInformation(City, State, Country, Latitude, Longitude, ShowOnMap) VALUES('Miami', 'FL', 'USA', 25.77, -80.19, 1);
INSERT INTO CityInformation(City, State, Country, Latitude, Longitude, ShowOnMap) VALUES('New Orleans', 'LA', 'USA', 29.95, -90.07, 1);
INSERT INTO CityInformation(City, State, Country, Latitude, Longitude, ShowOnMap) VALUES('Houston', 'TX', 'USA', 29.76, -95.37, 1);
INSERT INTO CityInformation(City, State, Country, Latitude, Longitude, ShowOnMap) VALUES('Charleston', 'SC', 'USA', 32.78, -79.93, 0);
