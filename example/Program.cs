using System;
using PaymentsSystem.Utils.Extensions;

// Builds one fixed-width payment record line as the library's callers do, and prints it.
var PaymentDate = new DateTime(2024, 3, 5);
var Amount = 12345;
var Payee = "Jane Smith";
var Urgent = true;
var CreatedAt = new DateTime(2024, 3, 5, 14, 7, 9);

var Line = PaymentDate.DateNumber().ToString()
    + Amount.ToString().LastN(10)
    + Payee.FirstN(20, ' ')
    + Urgent.YN()
    + CreatedAt.DateTimeNumber().ToString();

Console.WriteLine(Line);
