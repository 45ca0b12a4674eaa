// Stand-in for the screen runtime that loads the hook: its control type, of which the hook calls no member.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
