-- Test data, loaded by the test command after ObsaRex.sql: it empties every table first.
USE ObsaRex;
DELETE FROM DRIVER; DELETE FROM CUSTOMER; DELETE FROM DEFAULTROUTES; DELETE FROM PICKUPS;
DELETE FROM CURRENTDAYROUTES; DELETE FROM CURRENTDAYPICKUPS; DELETE FROM ROUTEARCHIVE; DELETE FROM PICKUPARCHIVE;
INSERT INTO DRIVER VALUES ('D1', 'Dana', 'Driver', 'SyncD1'), ('D2', 'Don', 'Other', 'SyncD2');
INSERT INTO CUSTOMER (CustomerID, CustomerName, City, Comment, DefaultRouteID)
  VALUES ('C1', 'Acme', 'Springfield', 'Back door', 'R1');
INSERT INTO DEFAULTROUTES VALUES ('R1', 'North', 'D1'), ('R2', 'South', 'D2');
INSERT INTO PICKUPS (CustomerID, RouteID) VALUES ('C1', 'R1'), ('C1', 'R2');
INSERT INTO CURRENTDAYROUTES VALUES ('R1', 'North', 'D1', CURDATE()), ('R2', 'South', 'D2', CURDATE());
INSERT INTO CURRENTDAYPICKUPS (CustomerID, RouteID) VALUES ('C1', 'R1'), ('C1', 'R2');
