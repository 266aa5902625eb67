/*
 * Defines the callback signature for events that carry GrMemReadEventArgs together with their
 * sender.
 */
namespace SeldeVo
{
    public delegate void GrMemReadEventHandler(object sender, GrMemReadEventArgs e);
}
