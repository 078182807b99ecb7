-- The central dealer database (SQLite here; SQL Server in a deployment), as Entity_Database maps it.
-- sqlite3 BayiProjesi.db < BayiProjesi.sql

CREATE TABLE Bayiler (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BayiUnvani NVARCHAR(200),
    Yonetici BIT NOT NULL DEFAULT 0
);

CREATE TABLE Cariler (
    CariId INTEGER PRIMARY KEY AUTOINCREMENT,
    BayiId INT NOT NULL REFERENCES Bayiler (Id),
    Kodu NVARCHAR(50),
    Adi NVARCHAR(200),
    Adres NVARCHAR(500),
    Ilce NVARCHAR(100),
    Il NVARCHAR(100),
    VergiNo NVARCHAR(20),
    VergiDaire NVARCHAR(100),
    TckNo NVARCHAR(20)
);

CREATE TABLE Malzemeler (
    MalzemeId INTEGER PRIMARY KEY AUTOINCREMENT,
    Kodu NVARCHAR(50),
    UreticiKodu NVARCHAR(50),
    Adi NVARCHAR(200),
    Aktif BIT NOT NULL,
    AlisKdv DECIMAL(18, 4) NOT NULL,
    Kdv DECIMAL(18, 4) NOT NULL,
    Brm1 NVARCHAR(20),
    Brm2 NVARCHAR(20),
    Brm2Carpan DECIMAL(18, 4) NOT NULL
);

CREATE TABLE BayiyeAktarilacakBelgeler (
    BelgeId INTEGER PRIMARY KEY AUTOINCREMENT,
    BayiId INT NOT NULL REFERENCES Bayiler (Id),
    CariId INT NOT NULL REFERENCES Cariler (CariId),
    No NVARCHAR(50),
    BelgeNo NVARCHAR(50),
    Turu INT NOT NULL,
    Tarih DATETIME NOT NULL,
    Vade DATETIME NOT NULL,
    Aciklama NVARCHAR(500),
    Aktarildi BIT NOT NULL,
    AktarimLogu NVARCHAR(4000),
    Arsivlendi BIT NOT NULL,
    AmbarId INT NOT NULL,
    Durumu INT NOT NULL,
    DovizTuru INT NOT NULL,
    DovizKuru DECIMAL(18, 4) NOT NULL,
    Brut DECIMAL(18, 4) NOT NULL,
    Isk DECIMAL(18, 4) NOT NULL,
    GenelIsk1 DECIMAL(18, 4) NOT NULL,
    GenelIsk2 DECIMAL(18, 4) NOT NULL,
    GenelIsk3 DECIMAL(18, 4) NOT NULL,
    GenelIskTutar1 DECIMAL(18, 4) NOT NULL,
    GenelIskTutar2 DECIMAL(18, 4) NOT NULL,
    GenelIskTutar3 DECIMAL(18, 4) NOT NULL,
    Net DECIMAL(18, 4) NOT NULL,
    Kdv DECIMAL(18, 4) NOT NULL,
    EkKdv DECIMAL(18, 4) NOT NULL,
    GenelToplam DECIMAL(18, 4) NOT NULL
);

CREATE TABLE BayiyeAktarilacakBelgeDetaylari (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BayiId INT NOT NULL REFERENCES Bayiler (Id),
    BelgeId INT NOT NULL REFERENCES BayiyeAktarilacakBelgeler (BelgeId),
    MalzemeId INT NOT NULL REFERENCES Malzemeler (MalzemeId),
    Miktar DECIMAL(18, 4) NOT NULL,
    Brm NVARCHAR(20),
    BrmSira INT NOT NULL,
    BrmCarpani DECIMAL(18, 4) NOT NULL,
    BrmFiyati DECIMAL(18, 4) NOT NULL,
    Isk1 DECIMAL(18, 4) NOT NULL,
    Isk2 DECIMAL(18, 4) NOT NULL,
    Isk3 DECIMAL(18, 4) NOT NULL,
    Isk4 DECIMAL(18, 4) NOT NULL,
    Isk5 DECIMAL(18, 4) NOT NULL,
    Isk6 DECIMAL(18, 4) NOT NULL
);
