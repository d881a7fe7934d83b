CREATE TABLE XFunctionItem (
    FunctionId INT IDENTITY NOT NULL,
    FunctionNo VARCHAR(32) NOT NULL,
    FunctionName VARCHAR(32) NULL,
    FunctionPno VARCHAR(32) NULL,
    FunctionUrl VARCHAR(128) NULL,
    FunctionJs TEXT NULL,
    PRIMARY KEY (FunctionId, FunctionNo)
);

CREATE TABLE XRole_Function (
    FunctionId INT NOT NULL,
    RoleId INT NOT NULL,
    PRIMARY KEY (FunctionId, RoleId)
);
