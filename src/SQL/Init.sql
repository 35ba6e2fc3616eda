-- Install: creates the POP tables that the label report query reads.
CREATE TABLE pop_RRAlias (aliasid int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemId int NOT NULL, alias nvarchar(50) NOT NULL)
CREATE TABLE Pod_receipt (Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, SupplierDelDate datetime NULL, SupplierDelNo nvarchar(50) NULL)
