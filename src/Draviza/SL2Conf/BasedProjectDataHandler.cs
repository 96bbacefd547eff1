/*
 * Handler signature taking a sender and ProjectDataEventArgs, which carries the affected
 * ProjectData.
 */
namespace Draviza.SL2Conf
{
    public delegate void BasedProjectDataHandler(object objSender, ProjectDataEventArgs e);
}
