/*
 * Holds a single city name as a model object.
 */
namespace OnboardingClient.Shared.Models;

public class CityModel
{
    public string Name { get; set; }
}
