/*
 * Defines the callback signature for events that carry ChMemReadEventArgs together with their
 * sender.
 */
namespace SeldeVo
{
    public delegate void ChMemReadEventHandler(object sender, ChMemReadEventArgs e);
}
