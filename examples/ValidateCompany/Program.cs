/*
 * Builds a company and one power-of-attorney person, each with one planted fault, then validates
 * both with DataAnnotations and prints the results. The company's bank account has a wrong check
 * digit, and the person is a US citizen with no TIN. The validator checks only an object's own
 * properties and does not step into the company's PowerOfAttorneys list, so the person gets a call
 * of its own.
 */
using OnboardingClient.Shared.Models.Company;
using OnboardingClient.Shared.Models.Company.Enums;
using System.ComponentModel.DataAnnotations;

// A person with power of attorney: a US citizen with no TIN.
var powerOfAttorney = new CompanyPowerOfAttorneyPersonalia
{
    NorwegianIdentityNumber = "01019010046",
    Firstname = "Ola",
    Lastname = "Nordmann",
    StreetAddress = "Storgata 1",
    ZipCode = "0150",
    City = "Oslo",
    Country = "NOR",
    EmailAddress = "ola@eksempel.no",
    PhoneNumber = "99887766",
    Citizenship = "USA",
    CountryOfTaxResidence = "NOR",
    Position = "Daglig leder",
    IsBeneficialOwner = true,
    BirthDate = new DateTime(1990, 1, 1),
    PowerOfAttorneyDocumentation = PowerOfAttorneyDocumentation.Other,
    PowerOfAttorneysDescription = "Signaturrett etter firmaattest"
};

// The company: its account number has a wrong check digit (12345678903 would be right).
var company = new CompanyInfoModel
{
    OrgNumber = "923609016",
    Name = "Eksempel AS",
    PhoneNumber = "22334455",
    ZipCode = "0150",
    City = "Oslo",
    EmailAddress = "post@eksempel.no",
    BankAccount = "12345678904",
    CeoFirstname = "Kari",
    CeoLastname = "Nordmann",
    CeoBirthdate = new DateTime(1980, 5, 17),
    PowerOfAttorneys = { powerOfAttorney }
};

Print(company);
Print(powerOfAttorney);

static void Print(object model)
{
    var results = new List<ValidationResult>();
    Console.WriteLine($"{model.GetType().Name}:");
    // validateAllProperties: true runs every property attribute; with false only [Required] would
    // run, and the conditional rules would be skipped.
    if (Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true))
    {
        Console.WriteLine("  valid");
    }

    foreach (var result in results)
    {
        Console.WriteLine($"  {string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
    }
}
