-- The staff table that sqlstring.txt reads (SQL Server).
CREATE TABLE [staff] (
    [EmpNo] nvarchar(20) NOT NULL PRIMARY KEY,
    [EmpName] nvarchar(50) NOT NULL,
    [Dept] nvarchar(50) NULL,
    [Post] nvarchar(50) NULL,
    [hiredate] datetime NULL,
    [StopSalaryFlag] int NOT NULL DEFAULT 0
)
