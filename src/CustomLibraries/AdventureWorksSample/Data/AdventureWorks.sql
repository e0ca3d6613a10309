CREATE TABLE Employee (LoginID TEXT PRIMARY KEY, HireDate TEXT, VacationHours INTEGER, SickLeaveHours INTEGER, DeptName TEXT, GroupName TEXT);
CREATE TABLE Product (ProductID INTEGER PRIMARY KEY, ProductName TEXT, ProductNumber TEXT, ListPrice NUMERIC, SubCategory TEXT, Category TEXT);
INSERT INTO Employee VALUES
('adventure-works\ken0', '2009-01-14', 99, 69, 'Engineering', 'Research and Development'),
('adventure-works\brian3', '2011-02-15', 10, 25, 'Sales', 'Sales and Marketing');
INSERT INTO Product VALUES
(1, 'Road-150', 'BK-R93R', 3578.27, 'Road Bikes', 'Bikes'),
(2, 'Road-450', 'BK-R68R', 1457.99, 'Road Bikes', 'Bikes'),
(3, 'Mountain-100', 'BK-M82S', 3399.99, 'Mountain Bikes', 'Bikes'),
(4, 'Sport-100 Helmet', 'HL-U509', 34.99, 'Helmets', 'Accessories');
