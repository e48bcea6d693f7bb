// Stand-in for the DevExpress WinForms suite (see DevExpress.csproj).
namespace DevExpress
{
}
