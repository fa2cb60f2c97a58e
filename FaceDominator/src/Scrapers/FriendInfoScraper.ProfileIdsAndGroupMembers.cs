using Accounts;
using BaseLib;
using FaceDominator;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
namespace Scrapers
{
	public partial class FriendInfoScraper
	{
		public void FriendProfileIdExtractor1(ref FacebookUser fbUser)
		{
			try
			{
				JalnotecHttpHelper jalnotecHttpHelper = fbUser.jalnotecHttpHelper;
				foreach (string current in this.LstFBIDExtractorList)
				{
					try
					{
						string text = string.Empty;
						string htmlfromUrl = jalnotecHttpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));
						string text2 = string.Empty;
						text = JalnotecHttpHelper.GetParamValue(htmlfromUrl, "user");
						if (string.IsNullOrEmpty(text))
						{
							text = JalnotecHttpHelper.ParseJson(htmlfromUrl, "user");
						}
						text2 = JalnotecHttpHelper.Get_fb_dtsg(htmlfromUrl);
						int num = this.ExtractFriendCount(ref fbUser, ref jalnotecHttpHelper, text);
						if (num == 0)
						{
							string text3 = FBGlobals.Instance.fbhomeurl + text;
							string htmlfromUrl2 = jalnotecHttpHelper.getHtmlfromUrl(new Uri(text3));
							string between = Utils.getBetween(htmlfromUrl2, "Friends<span class=\"_gs6\">", "</span>");
							between = between.Replace(",", string.Empty);
							int.TryParse(between, out num);
						}
						JalnotecLogHelper.log.Debug("Please  wait ..Getting  the Friends FB Id..");
						JalnotecLogHelper.log.Info("Please  wait ..Getting  the Friends FB Id..");
						List<string> list = this.ExtractFriendIdsFb(ref fbUser, ref jalnotecHttpHelper, ref text, num);
						list = list.Distinct<string>().ToList<string>();
						List<string> list2 = this.GetFirendId(ref fbUser, ref jalnotecHttpHelper, text, current);
						list2.AddRange(list);
						list2 = list2.Distinct<string>().ToList<string>();
						string fbAllFriendsUrl = FBGlobals.Instance.fbAllFriendsUrl;
						string formData = "uid=" + text + "&infinitescroll=1&location=friends_tab_tl&start=14&nctr[_mod]=pagelet_friends&__user=" + text + "&__a=1&__req=1&fb_dtsg=" + text2 + "&phstamp=165816811649895156150";
						string text4 = jalnotecHttpHelper.postFormData(new Uri(fbAllFriendsUrl), formData, "");
						if (string.IsNullOrEmpty(text4))
						{
							fbAllFriendsUrl = FBGlobals.Instance.fbAllFriendsUrl;
							text4 = jalnotecHttpHelper.postFormData(new Uri(fbAllFriendsUrl), formData, "");
						}
						string[] array = Regex.Split(text4, "user.php");
						List<string> list3 = new List<string>();
						string[] array2 = array;
						for (int i = 0; i < array2.Length; i++)
						{
							string text5 = array2[i];
							try
							{
								if (!text5.Contains("<!DOCTYPE html>") && !text5.Contains("for (;;)"))
								{
									try
									{
										string text6 = text5.Substring(text5.IndexOf("id="), text5.IndexOf(">", text5.IndexOf("id=")) - text5.IndexOf("id=")).Replace("id=", string.Empty).Replace("<dd>", string.Empty).Replace("\\", string.Empty).Replace("\"", string.Empty).Trim();
										if (text6.Contains("&amp;"))
										{
											text6 = text6.Substring(0, text6.IndexOf("&amp;")).Replace("id=", string.Empty).Replace("<dd>", string.Empty).Replace("\\", string.Empty).Replace("\"", string.Empty).Replace("&amp;", string.Empty).Replace("&amp", string.Empty).Replace(";", string.Empty).Trim();
										}
										list3.Add(text6);
									}
									catch (Exception ex)
									{
										JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
									}
								}
							}
							catch (Exception ex2)
							{
								JalnotecLogHelper.log.Error("Error : " + ex2.StackTrace);
							}
						}
						try
						{
							List<string> collection = this.FriendsTotalId(ref fbUser, ref jalnotecHttpHelper, text, text);
							list2.AddRange(list3);
							list2.AddRange(collection);
							list2 = list2.Distinct<string>().ToList<string>();
							this.OwnExtractFriendsInformationFacebooker(ref fbUser, list2);
						}
						catch (Exception ex3)
						{
							JalnotecLogHelper.log.Error("Error : " + ex3.StackTrace);
						}
					}
					catch (Exception ex4)
					{
						JalnotecLogHelper.log.Error("Error : " + ex4.StackTrace);
					}
				}
			}
			catch (Exception ex5)
			{
				JalnotecLogHelper.log.Error("Error : " + ex5.StackTrace);
			}
		}
		public void FriendOfFriendsProfileIdExtractor1(ref FacebookUser fbUser)
		{
			try
			{
				JalnotecHttpHelper jalnotecHttpHelper = fbUser.jalnotecHttpHelper;
				foreach (string current in this.LstProfileURLsFriendInfoScraper)
				{
					try
					{
						string text = string.Empty;
						string htmlfromUrl = jalnotecHttpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));
						string text2 = string.Empty;
						text = JalnotecHttpHelper.GetParamValue(htmlfromUrl, "user");
						if (string.IsNullOrEmpty(text))
						{
							text = JalnotecHttpHelper.ParseJson(htmlfromUrl, "user");
						}
						text2 = JalnotecHttpHelper.Get_fb_dtsg(htmlfromUrl);
						JalnotecLogHelper.log.Info("Please wait finding the friends ID...");
						JalnotecLogHelper.log.Debug("Please wait finding the friends ID...");
						List<string> allFriends = this.GetAllFriends(ref fbUser, ref jalnotecHttpHelper, text);
						try
						{
							this.ExtractFriendOfFriendsInformation(ref fbUser, ref jalnotecHttpHelper, allFriends, current, text);
						}
						catch (Exception ex)
						{
							JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
						}
					}
					catch (Exception ex2)
					{
						JalnotecLogHelper.log.Error("Error : " + ex2.StackTrace);
					}
				}
			}
			catch (Exception ex3)
			{
				JalnotecLogHelper.log.Error("Error : " + ex3.StackTrace);
			}
		}
		public List<string> LstOfGroupKeywords
		{
			get
			{
				return this.lstOfGroupKeywords;
			}
			set
			{
				this.lstOfGroupKeywords = value;
			}
		}
		public int NoOfThreadsGroupMemberScraper
		{
			get
			{
				return this.noOfThreadsGroupMemberScraper;
			}
			set
			{
				this.noOfThreadsGroupMemberScraper = value;
			}
		}
		public static bool CheckScrapeCloseGroupUrlsScraper
		{
			get
			{
				return FriendInfoScraper.checkScrapeCloseGroupUrlsScraper;
			}
			set
			{
				FriendInfoScraper.checkScrapeCloseGroupUrlsScraper = value;
			}
		}
		public static bool CheckScrapeOpenGroupUrlsScraper
		{
			get
			{
				return FriendInfoScraper.checkScrapeOpenGroupUrlsScraper;
			}
			set
			{
				FriendInfoScraper.checkScrapeOpenGroupUrlsScraper = value;
			}
		}
		public static string ExportFilePathGroupMemberScraper
		{
			get
			{
				return FriendInfoScraper.exportFilePathGroupMemberScraper;
			}
			set
			{
				FriendInfoScraper.exportFilePathGroupMemberScraper = value;
			}
		}
		public static string ExportFilePathGroupMemberScraperGroupUrls
		{
			get
			{
				return FriendInfoScraper.exportFilePathGroupMemberScraperGroupUrls;
			}
			set
			{
				FriendInfoScraper.exportFilePathGroupMemberScraperGroupUrls = value;
			}
		}
		public static string ExportFilePathGroupMemberScraperTxt
		{
			get
			{
				return FriendInfoScraper.exportFilePathGroupMemberScraperTxt;
			}
			set
			{
				FriendInfoScraper.exportFilePathGroupMemberScraperTxt = value;
			}
		}
		public static string StartProcessUsingGroupMemberScraper
		{
			get
			{
				return FriendInfoScraper.startProcessUsingGroupMemberScraper;
			}
			set
			{
				FriendInfoScraper.startProcessUsingGroupMemberScraper = value;
			}
		}
		public static string GroupMemberScraperUsingAccount
		{
			get
			{
				return FriendInfoScraper.groupMemberScraperUsingAccount;
			}
			set
			{
				FriendInfoScraper.groupMemberScraperUsingAccount = value;
			}
		}
		public List<string> LstGroupURLsFriendInfoScraper
		{
			get
			{
				return this.lstGroupURLsFriendInfoScraper;
			}
			set
			{
				this.lstGroupURLsFriendInfoScraper = value;
			}
		}
		public int GroupUrlScraperCheckMembersMin
		{
			get
			{
				return this.groupUrlScraperCheckMembersMin;
			}
			set
			{
				this.groupUrlScraperCheckMembersMin = value;
			}
		}
		public int GroupUrlScraperCheckMembersMax
		{
			get
			{
				return this.groupUrlScraperCheckMembersMax;
			}
			set
			{
				this.groupUrlScraperCheckMembersMax = value;
			}
		}
		public static string ExportFilePathGroupMemberScraperByKeyWords
		{
			get
			{
				return FriendInfoScraper.exportFilePathGroupMemberScraperByKeyWords;
			}
			set
			{
				FriendInfoScraper.exportFilePathGroupMemberScraperByKeyWords = value;
			}
		}
		public void StartGroupMemberScraper()
		{
			try
			{
				this.sgroupid.Clear();
				this.DicIds.Clear();
				int num = 25;
				if (this.NoOfThreadsGroupMemberScraper > 0)
				{
					num = this.NoOfThreadsGroupMemberScraper;
				}
				List<List<string>> list = new List<List<string>>();
				if (FBGlobals.listAccounts.Count >= 1)
				{
					list = Utils.Split(FBGlobals.listAccounts, num);
					using (List<List<string>>.Enumerator enumerator = list.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							List<string> current = enumerator.Current;
							using (List<string>.Enumerator enumerator2 = current.GetEnumerator())
							{
								while (enumerator2.MoveNext())
								{
									string current2 = enumerator2.Current;
									string[] array = FriendInfoScraper.GroupMemberScraperUsingAccount.Split(new char[]
									{
										':'
									});
									string selectedAccount = array[0];
									try
									{
										lock (this.lockrThreadControllerGroupScraper)
										{
											try
											{
												if (this.countThreadControllerGroupMemberScraper >= current.Count)
												{
													Monitor.Wait(this.lockrThreadControllerGroupScraper);
												}
												string text = current2.Remove(current2.IndexOf(':'));
												if (selectedAccount == text)
												{
													FacebookUser facebookUser = null;
													FBGlobals.loadedAccountsDictionary.TryGetValue(text, out facebookUser);
													if (facebookUser != null)
													{
														Thread thread = new Thread(new ParameterizedThreadStart(this.StartMultiThreadsGroupMemberInfoScraper))
														{
															Name = "workerThread_Profiler_" + text,
															IsBackground = true
														};
														thread.Start(new object[]
														{
															facebookUser
														});
														this.countThreadControllerGroupMemberScraper++;
													}
												}
											}
											catch (Exception ex)
											{
												JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
											}
										}
									}
									catch (Exception ex2)
									{
										JalnotecLogHelper.log.Error("Error : " + ex2.StackTrace);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex3)
			{
				JalnotecLogHelper.log.Error("Error : " + ex3.StackTrace);
			}
		}
		public void StartMultiThreadsGroupMemberInfoScraper(object parameters)
		{
			try
			{
				if (!this.isStopFriendInfoScraper)
				{
					try
					{
						lock (this.lockrThreadControllerGroupScraper)
						{
							this.lstThreadsGroupMemberScraper.Add(Thread.CurrentThread);
							this.lstThreadsGroupMemberScraper = this.lstThreadsGroupMemberScraper.Distinct<Thread>().ToList<Thread>();
						}
						Thread.CurrentThread.IsBackground = true;
					}
					catch (Exception ex)
					{
						JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
					}
					try
					{
						Array array = (object[])parameters;
						FacebookUser facebookUser = (FacebookUser)array.GetValue(0);
						if (!facebookUser.isloggedin)
						{
							JalnotecHttpHelper jalnotecHttpHelper = new JalnotecHttpHelper();
							facebookUser.jalnotecHttpHelper = jalnotecHttpHelper;
							AccountManager accountManager = new AccountManager();
							accountManager.LoginUsingJalnotecHttp(ref facebookUser);
						}
						if (facebookUser.isloggedin)
						{
							if (FriendInfoScraper.StartProcessUsingGroupMemberScraper == "Group member Scraper by Urls")
							{
								this.GetGroupMember(ref facebookUser);
							}
							else
							{
								if (FriendInfoScraper.StartProcessUsingGroupMemberScraper == "Group url Scraper  by Keywords")
								{
									this.GetGroupUrls(ref facebookUser);
								}
							}
						}
						else
						{
							JalnotecLogHelper.log.Info("Couldn't Login With Username : " + facebookUser.username);
							JalnotecLogHelper.log.Debug("Couldn't Login With Username : " + facebookUser.username);
						}
					}
					catch (Exception ex2)
					{
						JalnotecLogHelper.log.Error("Error : " + ex2.StackTrace);
					}
				}
			}
			catch (Exception ex3)
			{
				JalnotecLogHelper.log.Error("Error : " + ex3.StackTrace);
			}
			finally
			{
				try
				{
					lock (this.lockrThreadControllerGroupScraper)
					{
						this.countThreadControllerGroupMemberScraper--;
						Monitor.Pulse(this.lockrThreadControllerGroupScraper);
					}
				}
				catch (Exception ex4)
				{
					JalnotecLogHelper.log.Error("Error : " + ex4.StackTrace);
				}
			}
		}
		public void GetGroupUrls(ref FacebookUser fbuse)
		{
			try
			{
				lock (this.lockrThreadControllerGroupScraper)
				{
					this.lstThreadsGroupMemberScraper.Add(Thread.CurrentThread);
					this.lstThreadsGroupMemberScraper = this.lstThreadsGroupMemberScraper.Distinct<Thread>().ToList<Thread>();
				}
				Thread.CurrentThread.IsBackground = true;
			}
			catch (Exception ex)
			{
				JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
			}
			JalnotecHttpHelper jalnotecHttpHelper = fbuse.jalnotecHttpHelper;
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string username = fbuse.username;
			int num = 0;
			try
			{
				foreach (string current in this.LstOfGroupKeywords)
				{
					try
					{
						num = this.FindTheGroupUrls(jalnotecHttpHelper, dictionary, username, num, current);
					}
					catch (Exception ex2)
					{
						JalnotecLogHelper.log.Error("Error : " + ex2.StackTrace);
					}
					JalnotecLogHelper.log.Debug("Process Completed with : " + username + " Keyword : " + current);
					JalnotecLogHelper.log.Info("Process Completed with : " + username + " Keyword : " + current);
				}
			}
			catch (Exception ex3)
			{
				JalnotecLogHelper.log.Error("Error : " + ex3.StackTrace);
			}
		}
	}
}
