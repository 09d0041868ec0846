CREATE TABLE IF NOT EXISTS Print_PrintSetting (
    TenantId INTEGER NOT NULL,
    BranchId INTEGER NOT NULL,
    LabelType INTEGER NOT NULL,
    Content TEXT,
    UNIQUE (TenantId, BranchId, LabelType)
);
CREATE TABLE IF NOT EXISTS Print_SysParms (
    TenantId INTEGER NOT NULL,
    BranchId INTEGER NOT NULL,
    KeyId TEXT NOT NULL,
    KeyValue TEXT,
    Type TEXT,
    Menu TEXT,
    UNIQUE (TenantId, BranchId, KeyId)
);
CREATE TABLE IF NOT EXISTS Label_Label (
    TenantId INTEGER NOT NULL,
    BranchId INTEGER NOT NULL,
    LabelId INTEGER NOT NULL,
    LabelName TEXT,
    PaperData TEXT,
    CreatorId INTEGER,
    CreatorName TEXT,
    CreateTime TEXT,
    UpdatorId INTEGER,
    UpdatorName TEXT,
    UpdateTime TEXT,
    UNIQUE (TenantId, BranchId, LabelId)
);
