CREATE TABLE Users (Id integer PRIMARY KEY, Email, Password, Confirm_Password);
