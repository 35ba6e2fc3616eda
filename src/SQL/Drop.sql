-- Remove: drops the POP tables.
IF OBJECT_ID(N'pop_RRAlias', N'U') IS NOT NULL DROP TABLE pop_RRAlias
IF OBJECT_ID(N'Pod_receipt', N'U') IS NOT NULL DROP TABLE Pod_receipt
