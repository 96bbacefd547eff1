// Stand-in for the Infragistics WinForms suite (see README): placeholder until the controls are written.
namespace Infragistics { internal static class StandIn { } }
