-- Upgrade: creates whichever POP table is missing.
IF OBJECT_ID(N'pop_RRAlias', N'U') IS NULL CREATE TABLE pop_RRAlias (aliasid int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemId int NOT NULL, alias nvarchar(50) NOT NULL)
IF OBJECT_ID(N'Pod_receipt', N'U') IS NULL CREATE TABLE Pod_receipt (Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, SupplierDelDate datetime NULL, SupplierDelNo nvarchar(50) NULL)
