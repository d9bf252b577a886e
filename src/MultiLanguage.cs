// Namespace named by OutLookSend.cs's using; it holds nothing.
namespace MultiLanguage
{
}
