CREATE DATABASE IF NOT EXISTS ulbempworkplan;
CREATE USER IF NOT EXISTS 'ulbempworkplan'@'localhost' IDENTIFIED BY 'ulbempworkplan';
GRANT ALL PRIVILEGES ON ulbempworkplan.* TO 'ulbempworkplan'@'localhost';
USE ulbempworkplan;

CREATE TABLE IF NOT EXISTS userlogin (
  adminid VARCHAR(20) PRIMARY KEY,
  password VARCHAR(20) COLLATE utf8mb4_bin NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS empdetails (
  empid VARCHAR(20) PRIMARY KEY,
  password VARCHAR(20) COLLATE utf8mb4_bin NOT NULL
) DEFAULT CHARSET=utf8mb4;
