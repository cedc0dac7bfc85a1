/*
 * Declares a standards error that names the offending object and gives name, details and summary
 * text.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmStandardsError
{
IIsmObject ErrorObject { get; }

string ErrorName { get; }

string ErrorDetails { get; }

string Summary { get; }

}
}
