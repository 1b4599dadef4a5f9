CREATE TABLE UserTransaction (UserID INTEGER, TransactionCategory TEXT, Amount NUMERIC);
