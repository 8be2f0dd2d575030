/*
 * Static mail hooks for deleting, taking rewards and refreshing, by one mail id or for all mails;
 * onGetAllMailReward gets a set of ids.
 */
using System.Collections.Generic;

public class MailEvent
{
	public delegate void OnDeleteMail(int id);
	public delegate void OnDeleteAllMail();
	public delegate void OnGetMailReward(int id);
	public delegate void OnGetAllMailReward(HashSet<int> ids);
	public delegate void OnRefreshMail();

	public static OnDeleteMail onDeleteMail;
	public static OnDeleteAllMail onDeleteAllMail;
	public static OnGetMailReward onGetMailReward;
	public static OnGetAllMailReward onGetAllMailReward;
	public static OnRefreshMail onRefreshMail;
}
