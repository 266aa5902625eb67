/*
 * Defines the callback signature for events that carry ActivityEventArgs together with their
 * sender.
 */
namespace SeldeVo
{
	public delegate void ActivityEventHandler(object sender, ActivityEventArgs e);
}
