CREATE TABLE Role (RoleID INTEGER PRIMARY KEY AUTOINCREMENT, RoleName TEXT);
CREATE TABLE User (UserID INTEGER PRIMARY KEY AUTOINCREMENT, Login TEXT, Password TEXT, IDRole INT NOT NULL REFERENCES Role);
CREATE TABLE ViolationType (ViolationTypeID INTEGER PRIMARY KEY AUTOINCREMENT, TypeName TEXT);
CREATE TABLE Violation (ViolationID INTEGER PRIMARY KEY AUTOINCREMENT, IDViolationType INT NOT NULL REFERENCES ViolationType, Photo BLOB, Address TEXT, Description TEXT, IsReviewed BIT, Comment TEXT, IDUser INT NOT NULL REFERENCES User, CarNumber TEXT);
INSERT INTO Role VALUES (1, 'Пользователь'), (2, 'Администратор');
INSERT INTO ViolationType VALUES (1, 'Нарушение ПДД'), (2, 'Другое нарушение');
