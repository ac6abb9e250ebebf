/*
 * Maps Java class names from the com/vk/sdk packages to managed binding types in BelmeMex, so that
 * the Java.Interop TypeManager can turn a Java class name into a .NET Type. RegisterPackages gives
 * TypeManager ten package names paired with ten converter methods. When TypeManager later calls a
 * converter with a Java class name, the converter builds its package's string table on first use
 * and passes it to Lookup. Lookup gets the mapped managed name from TypeManager and resolves it
 * with Type.GetType. The only shared state is one lazily built static table per package, which is
 * kept once created.
 */
namespace Java.Interop {
	/// <summary>
	/// Every member is static and RegisterPackages is the only public one; the converters are
	/// reached only through the delegates handed over at registration.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each of these ten fields caches the table for one Java package. A field stays null until
		/// that package's converter first runs. Every entry has the form
		/// java/class/Name:Managed.Type.Name.
		/// </summary>
		private static string[] package_com_vk_sdk_mappings;
		private static string[] package_com_vk_sdk_api_mappings;
		private static string[] package_com_vk_sdk_api_docs_mappings;
		private static string[] package_com_vk_sdk_api_httpClient_mappings;
		private static string[] package_com_vk_sdk_api_methods_mappings;
		private static string[] package_com_vk_sdk_api_model_mappings;
		private static string[] package_com_vk_sdk_api_photo_mappings;
		private static string[] package_com_vk_sdk_dialogs_mappings;
		private static string[] package_com_vk_sdk_payments_mappings;
		private static string[] package_com_vk_sdk_util_mappings;
		
		/// <summary>
		/// Until this runs, TypeManager holds none of the converters below, so no com/vk/sdk class
		/// can be resolved through this class.
		/// </summary>
		public static void RegisterPackages ()
		{
			
			// The two arrays are parallel: the package at index i is served by the converter at
			// index i, so adding or reordering a package means editing both arrays in step.
			// Packages use the slash-separated JNI form, matching the Java half of each mapping
			// row. com/vk/sdk is listed apart from its subpackages because each table holds only
			// classes declared directly in its own package.
			TypeManager.RegisterPackages (
					new string[] {"com/vk/sdk","com/vk/sdk/api","com/vk/sdk/api/docs","com/vk/sdk/api/httpClient","com/vk/sdk/api/methods","com/vk/sdk/api/model","com/vk/sdk/api/photo","com/vk/sdk/dialogs","com/vk/sdk/payments","com/vk/sdk/util"},
					new System.Converter<string, System.Type>[] {lookup_com_vk_sdk_package,lookup_com_vk_sdk_api_package,lookup_com_vk_sdk_api_docs_package,lookup_com_vk_sdk_api_httpClient_package,lookup_com_vk_sdk_api_methods_package,lookup_com_vk_sdk_api_model_package,lookup_com_vk_sdk_api_photo_package,lookup_com_vk_sdk_dialogs_package,lookup_com_vk_sdk_payments_package,lookup_com_vk_sdk_util_package}
			);
		}
		
		/// <summary>
		/// Shared by all ten converters. It returns null when the Java name has no row in the
		/// table, and otherwise returns whatever Type.GetType finds for the mapped managed name.
		/// </summary>
		static System.Type Lookup(string[] mappings, string javaType)
		{
			// Each row pairs the Java name before the colon with the managed name after it. For
			// example, klass com/vk/sdk/VKSdk$LoginState pairs with BelmeMex.VKSdk/LoginState; a
			// name with no row gives null.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType throws on a null name, so an unmapped Java class must stop here and
			// return null.
			if (t == null) return null;
			// The one-argument Type.GetType returns null instead of throwing when the name cannot
			// be resolved, so a row whose managed name matches no loaded type also ends as null.
			return System.Type.GetType (t);
		}
		
		/// <summary>
		/// Converter for classes directly in com/vk/sdk. Its table is built on the first call and
		/// reused by every later call.
		/// </summary>
		static System.Type lookup_com_vk_sdk_package (string klass)
		{
			// This null check makes each table a one-time allocation; after the first call only
			// the Lookup call below runs.
			if (package_com_vk_sdk_mappings == null) {
				// Java names mark nested classes with $, as in VKSdk$LoginState, while the managed
				// half of the row names the nested type after a slash.
				package_com_vk_sdk_mappings = new string[] {
					"com/vk/sdk/BuildConfig:BelmeMex.BuildConfig",
					"com/vk/sdk/VKAccessToken:BelmeMex.VKAccessToken",
					"com/vk/sdk/VKAccessTokenTracker:BelmeMex.VKAccessTokenTracker",
					"com/vk/sdk/VKObject:BelmeMex.VKObject",
					"com/vk/sdk/VKScope:BelmeMex.VKScope",
					"com/vk/sdk/VKSdk:BelmeMex.VKSdk",
					"com/vk/sdk/VKSdk$LoginState:BelmeMex.VKSdk/LoginState",
					"com/vk/sdk/VKSdkVersion:BelmeMex.VKSdkVersion",
					"com/vk/sdk/VKServiceActivity:BelmeMex.VKServiceActivity",
					"com/vk/sdk/VKServiceActivity$VKServiceType:BelmeMex.VKServiceActivity/VKServiceType",
					"com/vk/sdk/VKUIHelper:BelmeMex.VKUIHelper",
					"com/vk/sdk/WebView:BelmeMex.WebView",
				};
			}
			// klass is passed on unchanged, so it has to be the full slash-separated Java name,
			// such as com/vk/sdk/VKScope, to match a row.
			return Lookup (package_com_vk_sdk_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api. Its managed targets live under BelmeMex.API, so the managed
		/// namespace is not a mechanical translation of the Java package and has to be read from
		/// each row.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_package (string klass)
		{
			if (package_com_vk_sdk_api_mappings == null) {
				// Two nested types share the short name VKProgressType, one under VKApiConst and
				// one under VKRequest. The outer class in each Java name keeps them apart, and the
				// managed rows mirror that nesting.
				package_com_vk_sdk_api_mappings = new string[] {
					"com/vk/sdk/api/VKApi:BelmeMex.API.VKApi",
					"com/vk/sdk/api/VKApiConst:BelmeMex.API.VKApiConst",
					"com/vk/sdk/api/VKApiConst$VKProgressType:BelmeMex.API.VKApiConst/VKProgressType",
					"com/vk/sdk/api/VKBatchRequest:BelmeMex.API.VKBatchRequest",
					"com/vk/sdk/api/VKBatchRequest$VKBatchRequestListener:BelmeMex.API.VKBatchRequest/VKBatchRequestListener",
					"com/vk/sdk/api/VKDefaultParser:BelmeMex.API.VKDefaultParser",
					"com/vk/sdk/api/VKError:BelmeMex.API.VKError",
					"com/vk/sdk/api/VKParameters:BelmeMex.API.VKParameters",
					"com/vk/sdk/api/VKParser:BelmeMex.API.VKParser",
					"com/vk/sdk/api/VKRequest:BelmeMex.API.VKRequest",
					"com/vk/sdk/api/VKRequest$HttpMethod:BelmeMex.API.VKRequest/HttpMethod",
					"com/vk/sdk/api/VKRequest$VKProgressType:BelmeMex.API.VKRequest/VKProgressType",
					"com/vk/sdk/api/VKRequest$VKRequestListener:BelmeMex.API.VKRequest/VKRequestListener",
					"com/vk/sdk/api/VKResponse:BelmeMex.API.VKResponse",
					"com/vk/sdk/api/VKUploadBase:BelmeMex.API.VKUploadBase",
				};
			}
			// Returns null for any class in com/vk/sdk/api that has no row above, such as a nested
			// class that was never listed.
			return Lookup (package_com_vk_sdk_api_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api/docs, whose rows map into BelmeMex.API.Docs.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_docs_package (string klass)
		{
			if (package_com_vk_sdk_api_docs_mappings == null) {
				package_com_vk_sdk_api_docs_mappings = new string[] {
					"com/vk/sdk/api/docs/VKUploadDocBase:BelmeMex.API.Docs.VKUploadDocBase",
					"com/vk/sdk/api/docs/VKUploadDocRequest:BelmeMex.API.Docs.VKUploadDocRequest",
					"com/vk/sdk/api/docs/VKUploadWallDocRequest:BelmeMex.API.Docs.VKUploadWallDocRequest",
				};
			}
			return Lookup (package_com_vk_sdk_api_docs_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api/httpClient. The managed namespace spells it HTTPClient, so casing
		/// differs between the two halves of each row and must not be copied across.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_httpClient_package (string klass)
		{
			if (package_com_vk_sdk_api_httpClient_mappings == null) {
				// Several rows are nested listener, state and request types, written with $ on the
				// Java side and / on the managed side.
				package_com_vk_sdk_api_httpClient_mappings = new string[] {
					"com/vk/sdk/api/httpClient/VKAbstractOperation:BelmeMex.API.HTTPClient.VKAbstractOperation",
					"com/vk/sdk/api/httpClient/VKAbstractOperation$VKAbstractCompleteListener:BelmeMex.API.HTTPClient.VKAbstractOperation/VKAbstractCompleteListener",
					"com/vk/sdk/api/httpClient/VKAbstractOperation$VKOperationState:BelmeMex.API.HTTPClient.VKAbstractOperation/VKOperationState",
					"com/vk/sdk/api/httpClient/VKHttpClient:BelmeMex.API.HTTPClient.VKHttpClient",
					"com/vk/sdk/api/httpClient/VKHttpClient$VKHTTPRequest:BelmeMex.API.HTTPClient.VKHttpClient/VKHTTPRequest",
					"com/vk/sdk/api/httpClient/VKHttpClient$VKHttpResponse:BelmeMex.API.HTTPClient.VKHttpClient/VKHttpResponse",
					"com/vk/sdk/api/httpClient/VKHttpOperation:BelmeMex.API.HTTPClient.VKHttpOperation",
					"com/vk/sdk/api/httpClient/VKImageOperation:BelmeMex.API.HTTPClient.VKImageOperation",
					"com/vk/sdk/api/httpClient/VKImageOperation$VKImageOperationListener:BelmeMex.API.HTTPClient.VKImageOperation/VKImageOperationListener",
					"com/vk/sdk/api/httpClient/VKJsonOperation:BelmeMex.API.HTTPClient.VKJsonOperation",
					"com/vk/sdk/api/httpClient/VKJsonOperation$VKJSONOperationCompleteListener:BelmeMex.API.HTTPClient.VKJsonOperation/VKJSONOperationCompleteListener",
					"com/vk/sdk/api/httpClient/VKModelOperation:BelmeMex.API.HTTPClient.VKModelOperation",
					"com/vk/sdk/api/httpClient/VKMultipartEntity:BelmeMex.API.HTTPClient.VKMultipartEntity",
				};
			}
			return Lookup (package_com_vk_sdk_api_httpClient_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api/methods, whose rows map into BelmeMex.API.Methods.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_methods_package (string klass)
		{
			if (package_com_vk_sdk_api_methods_mappings == null) {
				// Some class names here also occur in the model package, VKApiAudio for one. The
				// full Java path keeps them in separate tables, and the managed halves keep them
				// apart as API.Methods and API.Models.
				package_com_vk_sdk_api_methods_mappings = new string[] {
					"com/vk/sdk/api/methods/VKApiAudio:BelmeMex.API.Methods.VKApiAudio",
					"com/vk/sdk/api/methods/VKApiBase:BelmeMex.API.Methods.VKApiBase",
					"com/vk/sdk/api/methods/VKApiCaptcha:BelmeMex.API.Methods.VKApiCaptcha",
					"com/vk/sdk/api/methods/VKApiDocs:BelmeMex.API.Methods.VKApiDocs",
					"com/vk/sdk/api/methods/VKApiFriends:BelmeMex.API.Methods.VKApiFriends",
					"com/vk/sdk/api/methods/VKApiGroups:BelmeMex.API.Methods.VKApiGroups",
					"com/vk/sdk/api/methods/VKApiMessages:BelmeMex.API.Methods.VKApiMessages",
					"com/vk/sdk/api/methods/VKApiPhotos:BelmeMex.API.Methods.VKApiPhotos",
					"com/vk/sdk/api/methods/VKApiUsers:BelmeMex.API.Methods.VKApiUsers",
					"com/vk/sdk/api/methods/VKApiVideo:BelmeMex.API.Methods.VKApiVideo",
					"com/vk/sdk/api/methods/VKApiWall:BelmeMex.API.Methods.VKApiWall",
				};
			}
			return Lookup (package_com_vk_sdk_api_methods_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api/model, the largest table, mapping into BelmeMex.API.Models.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_model_package (string klass)
		{
			if (package_com_vk_sdk_api_model_mappings == null) {
				// Several managed names differ from the Java ones: VKApiAudio$Genre maps to
				// GenreConstants, VKApiPoll$Answer to VKApiPollAnswer, and VkAudioArray to
				// VKAudioArray. The Java half must keep the exact Java spelling and case, while
				// the managed half must match the binding type's actual name.
				package_com_vk_sdk_api_model_mappings = new string[] {
					"com/vk/sdk/api/model/VKApiApplicationContent:BelmeMex.API.Models.VKApiApplicationContent",
					"com/vk/sdk/api/model/VKApiAudio:BelmeMex.API.Models.VKApiAudio",
					"com/vk/sdk/api/model/VKApiAudio$Genre:BelmeMex.API.Models.VKApiAudio/GenreConstants",
					"com/vk/sdk/api/model/VKApiChat:BelmeMex.API.Models.VKApiChat",
					"com/vk/sdk/api/model/VKApiCity:BelmeMex.API.Models.VKApiCity",
					"com/vk/sdk/api/model/VKApiComment:BelmeMex.API.Models.VKApiComment",
					"com/vk/sdk/api/model/VKApiCommunity:BelmeMex.API.Models.VKApiCommunity",
					"com/vk/sdk/api/model/VKApiCommunity$AdminLevel:BelmeMex.API.Models.VKApiCommunity/AdminLevelConstants",
					"com/vk/sdk/api/model/VKApiCommunity$Status:BelmeMex.API.Models.VKApiCommunity/StatusConstants",
					"com/vk/sdk/api/model/VKApiCommunity$Type:BelmeMex.API.Models.VKApiCommunity/TypeConstants",
					"com/vk/sdk/api/model/VKApiCommunityArray:BelmeMex.API.Models.VKApiCommunityArray",
					"com/vk/sdk/api/model/VKApiCommunityFull:BelmeMex.API.Models.VKApiCommunityFull",
					"com/vk/sdk/api/model/VKApiCommunityFull$Contact:BelmeMex.API.Models.VKApiCommunityFull/VKApiCommunityContact",
					"com/vk/sdk/api/model/VKApiCommunityFull$Counters:BelmeMex.API.Models.VKApiCommunityFull/VKApiCommunityCounters",
					"com/vk/sdk/api/model/VKApiCommunityFull$Link:BelmeMex.API.Models.VKApiCommunityFull/VKApiCommunityLink",
					"com/vk/sdk/api/model/VKApiCountry:BelmeMex.API.Models.VKApiCountry",
					"com/vk/sdk/api/model/VKApiDialog:BelmeMex.API.Models.VKApiDialog",
					"com/vk/sdk/api/model/VKApiDocument:BelmeMex.API.Models.VKApiDocument",
					"com/vk/sdk/api/model/VKApiGetDialogResponse:BelmeMex.API.Models.VKApiGetDialogResponse",
					"com/vk/sdk/api/model/VKApiGetMessagesResponse:BelmeMex.API.Models.VKApiGetMessagesResponse",
					"com/vk/sdk/api/model/VKApiLink:BelmeMex.API.Models.VKApiLink",
					"com/vk/sdk/api/model/VKApiMessage:BelmeMex.API.Models.VKApiMessage",
					"com/vk/sdk/api/model/VKApiModel:BelmeMex.API.Models.VKApiModel",
					"com/vk/sdk/api/model/VKApiNote:BelmeMex.API.Models.VKApiNote",
					"com/vk/sdk/api/model/VKApiOwner:BelmeMex.API.Models.VKApiOwner",
					"com/vk/sdk/api/model/VKApiPhoto:BelmeMex.API.Models.VKApiPhoto",
					"com/vk/sdk/api/model/VKApiPhotoAlbum:BelmeMex.API.Models.VKApiPhotoAlbum",
					"com/vk/sdk/api/model/VKApiPhotoSize:BelmeMex.API.Models.VKApiPhotoSize",
					"com/vk/sdk/api/model/VKApiPlace:BelmeMex.API.Models.VKApiPlace",
					"com/vk/sdk/api/model/VKApiPoll:BelmeMex.API.Models.VKApiPoll",
					"com/vk/sdk/api/model/VKApiPoll$Answer:BelmeMex.API.Models.VKApiPoll/VKApiPollAnswer",
					"com/vk/sdk/api/model/VKApiPost:BelmeMex.API.Models.VKApiPost",
					"com/vk/sdk/api/model/VKApiPostedPhoto:BelmeMex.API.Models.VKApiPostedPhoto",
					"com/vk/sdk/api/model/VKApiSchool:BelmeMex.API.Models.VKApiSchool",
					"com/vk/sdk/api/model/VKApiUniversity:BelmeMex.API.Models.VKApiUniversity",
					"com/vk/sdk/api/model/VKApiUser:BelmeMex.API.Models.VKApiUser",
					"com/vk/sdk/api/model/VKApiUserFull:BelmeMex.API.Models.VKApiUserFull",
					"com/vk/sdk/api/model/VKApiUserFull$Attitude:BelmeMex.API.Models.VKApiUserFull/AttitudeConstants",
					"com/vk/sdk/api/model/VKApiUserFull$Counters:BelmeMex.API.Models.VKApiUserFull/VKApiUserCounters",
					"com/vk/sdk/api/model/VKApiUserFull$LifeMain:BelmeMex.API.Models.VKApiUserFull/LifeMainConstants",
					"com/vk/sdk/api/model/VKApiUserFull$Occupation:BelmeMex.API.Models.VKApiUserFull/VKApiUserOccupation",
					"com/vk/sdk/api/model/VKApiUserFull$PeopleMain:BelmeMex.API.Models.VKApiUserFull/PeopleMainConstants",
					"com/vk/sdk/api/model/VKApiUserFull$Political:BelmeMex.API.Models.VKApiUserFull/PoliticalConstants",
					"com/vk/sdk/api/model/VKApiUserFull$Relation:BelmeMex.API.Models.VKApiUserFull/RelationConstants",
					"com/vk/sdk/api/model/VKApiUserFull$Relative:BelmeMex.API.Models.VKApiUserFull/Relative",
					"com/vk/sdk/api/model/VKApiUserFull$RelativeType:BelmeMex.API.Models.VKApiUserFull/VKApiUserRelativeType",
					"com/vk/sdk/api/model/VKApiUserFull$Sex:BelmeMex.API.Models.VKApiUserFull/SexConstants",
					"com/vk/sdk/api/model/VKApiVideo:BelmeMex.API.Models.VKApiVideo",
					"com/vk/sdk/api/model/VKApiWikiPage:BelmeMex.API.Models.VKApiWikiPage",
					"com/vk/sdk/api/model/VKAttachments:BelmeMex.API.Models.VKAttachments",
					"com/vk/sdk/api/model/VKAttachments$VKApiAttachment:BelmeMex.API.Models.VKAttachments/VKApiAttachment",
					"com/vk/sdk/api/model/VkAudioArray:BelmeMex.API.Models.VKAudioArray",
					"com/vk/sdk/api/model/VKCommentArray:BelmeMex.API.Models.VKCommentArray",
					"com/vk/sdk/api/model/VKDocsArray:BelmeMex.API.Models.VKDocsArray",
					"com/vk/sdk/api/model/VKList:BelmeMex.API.Models.VKList",
					"com/vk/sdk/api/model/VKList$ReflectParser:BelmeMex.API.Models.VKList/ReflectParser",
					"com/vk/sdk/api/model/VKNotesArray:BelmeMex.API.Models.VKNotesArray",
					"com/vk/sdk/api/model/VKPhotoArray:BelmeMex.API.Models.VKPhotoArray",
					"com/vk/sdk/api/model/VKPhotoSizes:BelmeMex.API.Models.VKPhotoSizes",
					"com/vk/sdk/api/model/VKPostArray:BelmeMex.API.Models.VKPostArray",
					"com/vk/sdk/api/model/VKPrivacy:BelmeMex.API.Models.VKPrivacy",
					"com/vk/sdk/api/model/VKScopes:BelmeMex.API.Models.VKScopes",
					"com/vk/sdk/api/model/VKUsersArray:BelmeMex.API.Models.VKUsersArray",
					"com/vk/sdk/api/model/VkVideoArray:BelmeMex.API.Models.VkVideoArray",
					"com/vk/sdk/api/model/VKWallPostResult:BelmeMex.API.Models.VKWallPostResult",
				};
			}
			// The rows are plain strings, so renaming a managed type is not caught at compile
			// time. The old row then makes Lookup return null for that Java class.
			return Lookup (package_com_vk_sdk_api_model_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/api/photo. The managed namespace is BelmeMex.API.Photos, plural,
		/// unlike the Java package.
		/// </summary>
		static System.Type lookup_com_vk_sdk_api_photo_package (string klass)
		{
			if (package_com_vk_sdk_api_photo_mappings == null) {
				package_com_vk_sdk_api_photo_mappings = new string[] {
					"com/vk/sdk/api/photo/VKImageParameters:BelmeMex.API.Photos.VKImageParameters",
					"com/vk/sdk/api/photo/VKImageParameters$VKImageType:BelmeMex.API.Photos.VKImageParameters/VKImageType",
					"com/vk/sdk/api/photo/VKUploadAlbumPhotoRequest:BelmeMex.API.Photos.VKUploadAlbumPhotoRequest",
					"com/vk/sdk/api/photo/VKUploadImage:BelmeMex.API.Photos.VKUploadImage",
					"com/vk/sdk/api/photo/VKUploadMessagesPhotoRequest:BelmeMex.API.Photos.VKUploadMessagesPhotoRequest",
					"com/vk/sdk/api/photo/VKUploadPhotoBase:BelmeMex.API.Photos.VKUploadPhotoBase",
					"com/vk/sdk/api/photo/VKUploadWallPhotoRequest:BelmeMex.API.Photos.VKUploadWallPhotoRequest",
				};
			}
			return Lookup (package_com_vk_sdk_api_photo_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/dialogs. Its managed types sit directly under BelmeMex.Dialogs,
		/// outside the API namespace.
		/// </summary>
		static System.Type lookup_com_vk_sdk_dialogs_package (string klass)
		{
			if (package_com_vk_sdk_dialogs_mappings == null) {
				package_com_vk_sdk_dialogs_mappings = new string[] {
					"com/vk/sdk/dialogs/VKCaptchaDialog:BelmeMex.Dialogs.VKCaptchaDialog",
					"com/vk/sdk/dialogs/VKOpenAuthDialog:BelmeMex.Dialogs.VKOpenAuthDialog",
					"com/vk/sdk/dialogs/VKShareDialog:BelmeMex.Dialogs.VKShareDialog",
					"com/vk/sdk/dialogs/VKShareDialogBuilder:BelmeMex.Dialogs.VKShareDialogBuilder",
					"com/vk/sdk/dialogs/VKShareDialogDelegate:BelmeMex.Dialogs.VKShareDialogDelegate",
					"com/vk/sdk/dialogs/VKShareDialogNative:BelmeMex.Dialogs.VKShareDialogNative",
				};
			}
			return Lookup (package_com_vk_sdk_dialogs_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/payments, whose rows map into BelmeMex.Payments.
		/// </summary>
		static System.Type lookup_com_vk_sdk_payments_package (string klass)
		{
			if (package_com_vk_sdk_payments_mappings == null) {
				package_com_vk_sdk_payments_mappings = new string[] {
					"com/vk/sdk/payments/VKIInAppBillingService:BelmeMex.Payments.VKIInAppBillingService",
					"com/vk/sdk/payments/VKPaymentsCallback:BelmeMex.Payments.VKPaymentsCallback",
					"com/vk/sdk/payments/VKPaymentsReceiver:BelmeMex.Payments.VKPaymentsReceiver",
				};
			}
			return Lookup (package_com_vk_sdk_payments_mappings, klass);
		}

		/// <summary>
		/// Serves com/vk/sdk/util. The managed namespace is BelmeMex.Utils, so the Java package
		/// name and the namespace differ here too.
		/// </summary>
		static System.Type lookup_com_vk_sdk_util_package (string klass)
		{
			if (package_com_vk_sdk_util_mappings == null) {
				package_com_vk_sdk_util_mappings = new string[] {
					"com/vk/sdk/util/VKJsonHelper:BelmeMex.Utils.VKJsonHelper",
					"com/vk/sdk/util/VKStringJoiner:BelmeMex.Utils.VKStringJoiner",
					"com/vk/sdk/util/VKUtil:BelmeMex.Utils.VKUtil",
				};
			}
			// As with every converter, the result is null when klass is not listed in this
			// package's table.
			return Lookup (package_com_vk_sdk_util_mappings, klass);
		}
	}
}
