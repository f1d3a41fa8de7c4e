-- Stand-in for GEO_DATACENTER.db3, the database of the web report service's data center, which
-- is not here. Only GROUP_INFO, the table AutoExport reads, with a few device groups.
-- GROUP_TYPE 0 is a people-count group, 3 a POS group.
CREATE TABLE GROUP_INFO (
    GROUP_ID INTEGER PRIMARY KEY,
    GROUP_NAME TEXT NOT NULL,
    GROUP_TYPE INTEGER
);
INSERT INTO GROUP_INFO (GROUP_ID, GROUP_NAME, GROUP_TYPE) VALUES (1, 'Main Entrance', 0);
INSERT INTO GROUP_INFO (GROUP_ID, GROUP_NAME, GROUP_TYPE) VALUES (2, 'North Gate', 0);
INSERT INTO GROUP_INFO (GROUP_ID, GROUP_NAME, GROUP_TYPE) VALUES (3, 'Store Checkout', 3);
