-- Sample data for the example: one org with an account manager, a 100.00 check payment, and the
-- returned ACH item ACH-1001 (the 25.00 check and its processing fee).
INSERT INTO OrgName (OrgKey, Name, TimeZone) VALUES (10, 'Lakeside Swim Club', -8);
INSERT INTO Accounts (AccountKey, OrgKey) VALUES (100, 10);
INSERT INTO OrgGroupMembers (OrgKey, GroupID, EmailAddress) VALUES (10, 20, 'treasurer@lakeside.example');
INSERT INTO Transaction_Fees (TransFeeKey, ecomtranscost, ecomcreditcost, ecomchrgbackcost, ecomflatfee, ecompercentage) VALUES (1, 0.5, 0.75, 15, 0.3, 2);
INSERT INTO Transaction_Payment_EditTypes (EditType, description) VALUES (1, 'Check');
INSERT INTO Transaction_Payment_Types (PaymentTypeID, EditType) VALUES (1, 1);
INSERT INTO ccards (ccardkey, PaymentTypeID, fullname, street, city, state, postalcode, country, phone, emailaddress, cnumber, cmonth)
VALUES (1000, 1, 'Pat Payer', '5 Elm St', 'Springfield', 'CA', '90000', 'USA', '555-0101', 'pat.payer@example.com', '123456789', '1');
INSERT INTO Activitylist (ActivityKey, Description) VALUES (7, 'Summer Swim Lessons');
INSERT INTO Payments (PaymentKey, AccountKey, ccardkey, TransFeeKey, activitykey, amount, paymentdate) VALUES (5000, 100, 1000, 1, 7, 100, '2026-11-02 18:00:00');
INSERT INTO SettlementRecords (PaymentKey, AccountKey, Amount) VALUES (5000, 100, 100);
INSERT INTO Transactions (TransactionID, Type, Status, Amount, PaymentKey, AccountKey, ResponseMsg) VALUES ('ACH-1001', 18, 5, 25, 5000, 100, '&RESULT=0&RESPMSG=Approved');
INSERT INTO Transactions (TransactionID, Type, Status, Amount, PaymentKey, AccountKey, ResponseMsg) VALUES ('ACH-1001', 13, 5, 0.3, 5000, 100, '');
GO
