-- The database of the books program: the books and the cost entries of each book.
CREATE DATABASE IF NOT EXISTS books CHARACTER SET utf8mb4;
USE books;

CREATE TABLE IF NOT EXISTS book (
  Spcode int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AuthorLast varchar(100),
  Authorfirst varchar(100),
  Bookname varchar(255)
);

CREATE TABLE IF NOT EXISTS expences (
  Spcode int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Bookcode int,
  Spauthor int,
  Year int,
  Bookname varchar(255),
  Auname varchar(255),
  Date datetime,
  Tim varchar(100),
  Who varchar(255),
  Copies varchar(50),
  Papers varchar(50),
  S1 decimal(10,2),
  S2 decimal(10,2),
  S3 decimal(10,2),
  S4 decimal(10,2),
  S5 decimal(10,2),
  S6 decimal(10,2),
  S7 decimal(10,2),
  S8 decimal(10,2),
  S9 decimal(10,2),
  Sum decimal(10,2),
  Mem1 text
);
