using System;
using System.Globalization;
using Taltelor.BackendResources;

// A plain message.
Console.WriteLine(Resource.Invalid_login_attempt);

// A message that takes a value.
Console.WriteLine(string.Format(Resource.Passwords_must_be_at_least_length_characters, 8));
Console.WriteLine(string.Format(Resource.Entity_with_key_was_not_found, "Applicant", 42));

// Only the neutral texts exist, so another culture reads them too.
Resource.Culture = new CultureInfo("fr-FR");
Console.WriteLine(Resource.Your_password_has_been_reset);
