CREATE TABLE tblDersler (
    DersKodu nvarchar(50) NOT NULL PRIMARY KEY,
    DersAdi nvarchar(50),
    Sinifi decimal(18, 0) NOT NULL,
    MuellimAd nvarchar(50),
    MuellimSoyad nvarchar(50)
);

CREATE TABLE tblShagirdler (
    ShagirdKodu decimal(18, 0) NOT NULL PRIMARY KEY,
    Adi nvarchar(50),
    Soyadi nvarchar(50),
    Sinifi decimal(18, 0) NOT NULL
);

CREATE TABLE tblImtahan (
    ID integer PRIMARY KEY AUTOINCREMENT,
    DersKodu nvarchar(50) NOT NULL REFERENCES tblDersler (DersKodu),
    ShagirdKodu decimal(18, 0) NOT NULL REFERENCES tblShagirdler (ShagirdKodu),
    Tarix datetime NOT NULL,
    Qiymet decimal(18, 0) NOT NULL
);
