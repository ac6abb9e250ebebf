/*
 * The int constants of VKApiCommunity's AdminLevel, Status and Type, bound as enums (the
 * *Constants classes in VKApiCommunity.cs are what remains of them). Values as the VK API
 * documents the group fields admin_level, is_closed and type.
 */
namespace BelmeMex.API.Models {

	public enum VKApiCommunityAdminLevel {
		Moderator = 1,
		Editor = 2,
		Admin = 3
	}

	public enum VKApiCommunityStatus {
		Open = 0,
		Closed = 1,
		Private = 2
	}

	public enum VKApiCommunityType {
		Group = 0,
		Page = 1,
		Event = 2
	}
}
