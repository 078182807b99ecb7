-- Stand-in for a Netsis company database (Netsis keeps it on SQL Server, which can't be had here;
-- PostgreSQL stands in). Only what the program reads: the material table TBLSTSABIT with the
-- columns of Malzeme Kontrol's query, and dbo.TRK, Netsis's conversion of stored text to Turkish
-- characters. This database stores Unicode, so TRK hands its text back.
-- psql -d DATABASE -f netsis.sql

CREATE SCHEMA dbo;

CREATE FUNCTION dbo.TRK(text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';

CREATE TABLE TBLSTSABIT (
    STOK_KODU varchar(35) PRIMARY KEY,
    STOK_ADI varchar(100),
    KDV_ORANI numeric(28, 8),
    SATIS_FIAT1 numeric(28, 8),
    ALIS_FIAT1 numeric(28, 8),
    PAY_1 numeric(28, 8),
    PAYDA_1 numeric(28, 8),
    OLCU_BR1 varchar(3),
    OLCU_BR2 varchar(3),
    OLCU_BR3 varchar(3),
    BARKOD1 varchar(35),
    BARKOD2 varchar(35),
    PAY2 numeric(28, 8),
    PAYDA2 numeric(28, 8),
    URETICI_KODU varchar(35)
);
