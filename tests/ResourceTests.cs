/*
 * Checks the resource messages through reflection and formatting: every public static string
 * property holds non-blank text, messages with placeholders insert their arguments, and setting a
 * culture still yields the neutral English text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Taltelor.BackendResources;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void Every_message_property_has_its_text()
    {
        // Culture has type CultureInfo, so this type filter leaves it out of the message list.
        var properties = typeof(Resource).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToList();

        // Adding or removing a message requires changing this count.
        Assert.Equal(149, properties.Count);
        // Static properties are read with a null target, and the property name is the failure
        // message.
        Assert.All(properties, p => Assert.False(string.IsNullOrWhiteSpace((string)p.GetValue(null)), p.Name));
    }

    [Fact]
    public void Messages_that_name_a_value_take_it()
    {
        Assert.Equal("Entity Applicant with key 42 was not found.", string.Format(Resource.Entity_with_key_was_not_found, "Applicant", 42));
        Assert.Contains("8", string.Format(Resource.Passwords_must_be_at_least_length_characters, 8));
        Assert.Contains("<a href=\"https://example.test/confirm\">", string.Format(Resource.Please_confirm_your_account_by_clicking_here, "https://example.test/confirm"));
        Assert.Contains("<a href=\"https://example.test/reset\">", string.Format(Resource.Please_reset_your_password_by_clicking_here, "https://example.test/reset"));
        // Each of these messages must place its first argument somewhere in its text.
        foreach (var message in new[] { Resource.Cannot_disable_2FA_for_user_with_Id, Resource.Unexpected_error_occurred_deleting_user_with_Id, Resource.User_with_Id_deleted, Resource.User_with_Id_UserId_logged_in_with_2Fa })
            Assert.Contains("user-7", string.Format(message, "user-7"));
    }

    [Fact]
    public void A_set_culture_falls_back_to_the_neutral_text()
    {
        var neutral = Resource.Invalid_login_attempt;
        Resource.Culture = new CultureInfo("fr-FR");
        try
        {
            Assert.Equal("Invalid login attempt.", neutral);
            Assert.Equal(neutral, Resource.Invalid_login_attempt);
        }
        finally
        {
            // Culture is static and shared, so it is reset even when an assertion fails.
            Resource.Culture = null;
        }
    }
}
