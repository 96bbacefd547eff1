// Stand-in for the Excel automation server (see README): placeholder until it is written.
namespace ExcelStandIn { internal static class StandIn { } }
