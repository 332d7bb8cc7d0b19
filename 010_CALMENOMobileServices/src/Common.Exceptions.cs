namespace CALMENO.Mobile.Services.Common.Exceptions
{
}
