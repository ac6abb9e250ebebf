/*
 * Lets C# code call the static members of the Java VKApi class through JNI. Every member takes the
 * same path: it resolves the Java class through class_ref, looks up a JNI method ID on first use
 * and caches it in a static field, packs any arguments into a stack-allocated JValue array, calls
 * the static Java method, and wraps the returned local reference in a managed peer with GetObject.
 * The class handle and all method IDs are static state shared by every caller. They start at zero
 * and are filled lazily, so no setup call is needed before using any member. Audio through Wall
 * are properties, while Video is a method with the same shape.
 */
using System;
using Android.Runtime;

namespace BelmeMex.API
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']"
	[global::Android.Runtime.Register ("com/vk/sdk/api/VKApi", DoNotGenerateAcw=true)]
	public class VKApi : global::Java.Lang.Object
	{

		/// <summary>
		/// Caches the JNI class handle. It stays zero until the first read of class_ref, when
		/// FindClass fills it through its ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass with the cache field passed by ref, so the cached
		/// handle is reused. Every method ID lookup and static call below needs this handle first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/vk/sdk/api/VKApi", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class bound to this wrapper to the Java.Lang.Object base, which pairs
		/// it with ThresholdType to tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKApi); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer tells the
		/// base whether this wrapper takes ownership of that reference.
		/// </summary>
		protected VKApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Caches the JNI ID of the no-argument Java constructor. It is looked up only on the path
		/// that builds a plain VKApi.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/constructor[@name='VKApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VKApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed object is already bound to a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java object of its own registered Java type, so
			// creation goes by GetType() with the "()V" signature and no arguments instead of
			// through class_ref.
			if (GetType () != typeof (VKApi)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates. The Java constructor runs here, after
				// SetHandle has stored the new reference on this object.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
				return;
			}

			// Only an exact VKApi reaches this point, so the cached constructor ID for class_ref
			// applies.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_audio;
		public static BelmeMex.API.Methods.VKApiAudio Audio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='audio' and count(parameter)=0]"
			[Register ("audio", "()Lcom/vk/sdk/api/methods/VKApiAudio;", "GetGetAudioHandler")]
			get {
				// The method ID is looked up once and reused, and it is tied to class_ref, so
				// class_ref must be resolvable before any getter works.
				if (id_audio == IntPtr.Zero)
					id_audio = JNIEnv.GetStaticMethodID (class_ref, "audio", "()Lcom/vk/sdk/api/methods/VKApiAudio;");
			// Each read calls the Java static method again rather than caching the result.
			// TransferLocalRef hands the JNI local reference to the new wrapper, which then owns
			// its release.
			return BelmeMex.API.Methods.VKApiAudio.GetObject<BelmeMex.API.Methods.VKApiAudio> (JNIEnv.CallStaticObjectMethod  (class_ref, id_audio), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_docs;
		/// <summary>
		/// Same lookup-then-call path as Audio, with its own cached ID in id_docs, because each
		/// Java method has a separate ID.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiDocs Docs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='docs' and count(parameter)=0]"
			[Register ("docs", "()Lcom/vk/sdk/api/methods/VKApiDocs;", "GetGetDocsHandler")]
			get {
				if (id_docs == IntPtr.Zero)
					id_docs = JNIEnv.GetStaticMethodID (class_ref, "docs", "()Lcom/vk/sdk/api/methods/VKApiDocs;");
			return BelmeMex.API.Methods.VKApiDocs.GetObject<BelmeMex.API.Methods.VKApiDocs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_docs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_friends;
		/// <summary>
		/// Same path as Audio; the descriptor names a VKApiFriends return type, so the wrapper is
		/// typed to match.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiFriends Friends {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='friends' and count(parameter)=0]"
			[Register ("friends", "()Lcom/vk/sdk/api/methods/VKApiFriends;", "GetGetFriendsHandler")]
			get {
				if (id_friends == IntPtr.Zero)
					id_friends = JNIEnv.GetStaticMethodID (class_ref, "friends", "()Lcom/vk/sdk/api/methods/VKApiFriends;");
			return BelmeMex.API.Methods.VKApiFriends.GetObject<BelmeMex.API.Methods.VKApiFriends> (JNIEnv.CallStaticObjectMethod  (class_ref, id_friends), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_groups;
		/// <summary>
		/// Same path as Audio, with the ID cached in id_groups.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiGroups Groups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='groups' and count(parameter)=0]"
			[Register ("groups", "()Lcom/vk/sdk/api/methods/VKApiGroups;", "GetGetGroupsHandler")]
			get {
				if (id_groups == IntPtr.Zero)
					id_groups = JNIEnv.GetStaticMethodID (class_ref, "groups", "()Lcom/vk/sdk/api/methods/VKApiGroups;");
			return BelmeMex.API.Methods.VKApiGroups.GetObject<BelmeMex.API.Methods.VKApiGroups> (JNIEnv.CallStaticObjectMethod  (class_ref, id_groups), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_messages;
		/// <summary>
		/// Same path as Audio, with the ID cached in id_messages.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiMessages Messages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='messages' and count(parameter)=0]"
			[Register ("messages", "()Lcom/vk/sdk/api/methods/VKApiMessages;", "GetGetMessagesHandler")]
			get {
				if (id_messages == IntPtr.Zero)
					id_messages = JNIEnv.GetStaticMethodID (class_ref, "messages", "()Lcom/vk/sdk/api/methods/VKApiMessages;");
			return BelmeMex.API.Methods.VKApiMessages.GetObject<BelmeMex.API.Methods.VKApiMessages> (JNIEnv.CallStaticObjectMethod  (class_ref, id_messages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_photos;
		/// <summary>
		/// Same path as Audio, with the ID cached in id_photos.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiPhotos Photos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='photos' and count(parameter)=0]"
			[Register ("photos", "()Lcom/vk/sdk/api/methods/VKApiPhotos;", "GetGetPhotosHandler")]
			get {
				if (id_photos == IntPtr.Zero)
					id_photos = JNIEnv.GetStaticMethodID (class_ref, "photos", "()Lcom/vk/sdk/api/methods/VKApiPhotos;");
			return BelmeMex.API.Methods.VKApiPhotos.GetObject<BelmeMex.API.Methods.VKApiPhotos> (JNIEnv.CallStaticObjectMethod  (class_ref, id_photos), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_users;
		/// <summary>
		/// Same path as Audio, with the ID cached in id_users.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiUsers Users {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='users' and count(parameter)=0]"
			[Register ("users", "()Lcom/vk/sdk/api/methods/VKApiUsers;", "GetGetUsersHandler")]
			get {
				if (id_users == IntPtr.Zero)
					id_users = JNIEnv.GetStaticMethodID (class_ref, "users", "()Lcom/vk/sdk/api/methods/VKApiUsers;");
			return BelmeMex.API.Methods.VKApiUsers.GetObject<BelmeMex.API.Methods.VKApiUsers> (JNIEnv.CallStaticObjectMethod  (class_ref, id_users), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_wall;
		/// <summary>
		/// Same path as Audio, with the ID cached in id_wall.
		/// </summary>
		public static BelmeMex.API.Methods.VKApiWall Wall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='wall' and count(parameter)=0]"
			[Register ("wall", "()Lcom/vk/sdk/api/methods/VKApiWall;", "GetGetWallHandler")]
			get {
				if (id_wall == IntPtr.Zero)
					id_wall = JNIEnv.GetStaticMethodID (class_ref, "wall", "()Lcom/vk/sdk/api/methods/VKApiWall;");
			return BelmeMex.API.Methods.VKApiWall.GetObject<BelmeMex.API.Methods.VKApiWall> (JNIEnv.CallStaticObjectMethod  (class_ref, id_wall), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The two UploadAlbumPhotoRequest overloads differ only in the first parameter type, so
		/// their JNI descriptors differ and each needs its own cached ID.
		/// </summary>
		static IntPtr id_uploadAlbumPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadAlbumPhotoRequest' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("uploadAlbumPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadAlbumPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage image, long albumId, int groupId)
		{
			if (id_uploadAlbumPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI == IntPtr.Zero)
				id_uploadAlbumPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI = JNIEnv.GetStaticMethodID (class_ref, "uploadAlbumPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)Lcom/vk/sdk/api/VKRequest;");
			// Argument slots must follow the descriptor "(…;JI)" in order: object, then J (64-bit
			// long), then I (32-bit int). For example, albumId 7 goes into slot 1 as a long and
			// groupId 0 into slot 2 as an int; swapping them would pass values of the wrong width.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (image);
			__args [1] = new JValue (albumId);
			__args [2] = new JValue (groupId);
			// The Java call returns a new local reference to its request object, which GetObject
			// wraps as a managed VKRequest and takes ownership of.
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadAlbumPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the java.io.File overload, whose descriptor starts with "Ljava/io/File;"
		/// instead of the upload-image type.
		/// </summary>
		static IntPtr id_uploadAlbumPhotoRequest_Ljava_io_File_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadAlbumPhotoRequest' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("uploadAlbumPhotoRequest", "(Ljava/io/File;JI)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadAlbumPhotoRequest (global::Java.IO.File image, long albumId, int groupId)
		{
			if (id_uploadAlbumPhotoRequest_Ljava_io_File_JI == IntPtr.Zero)
				id_uploadAlbumPhotoRequest_Ljava_io_File_JI = JNIEnv.GetStaticMethodID (class_ref, "uploadAlbumPhotoRequest", "(Ljava/io/File;JI)Lcom/vk/sdk/api/VKRequest;");
			// Same three-slot layout as the upload-image overload: the file reference, then
			// albumId as J, then groupId as I.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (image);
			__args [1] = new JValue (albumId);
			__args [2] = new JValue (groupId);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadAlbumPhotoRequest_Ljava_io_File_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes only the image, so its descriptor has one object parameter and its own cached ID.
		/// </summary>
		static IntPtr id_uploadMessagesPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadMessagesPhotoRequest' and count(parameter)=1 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage']]"
		[Register ("uploadMessagesPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadMessagesPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage image)
		{
			if (id_uploadMessagesPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_ == IntPtr.Zero)
				id_uploadMessagesPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_ = JNIEnv.GetStaticMethodID (class_ref, "uploadMessagesPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;)Lcom/vk/sdk/api/VKRequest;");
			// A single slot is enough, since the descriptor lists exactly one parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (image);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadMessagesPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// File-based counterpart of the message upload, cached separately because its parameter
		/// descriptor differs.
		/// </summary>
		static IntPtr id_uploadMessagesPhotoRequest_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadMessagesPhotoRequest' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("uploadMessagesPhotoRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadMessagesPhotoRequest (global::Java.IO.File image)
		{
			if (id_uploadMessagesPhotoRequest_Ljava_io_File_ == IntPtr.Zero)
				id_uploadMessagesPhotoRequest_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "uploadMessagesPhotoRequest", "(Ljava/io/File;)Lcom/vk/sdk/api/VKRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (image);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadMessagesPhotoRequest_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shares the "(…;JI)" layout of the album upload, but the long slot carries userId instead
		/// of an album ID.
		/// </summary>
		static IntPtr id_uploadWallPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadWallPhotoRequest' and count(parameter)=3 and parameter[1][@type='com.vk.sdk.api.photo.VKUploadImage'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("uploadWallPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadWallPhotoRequest (global::BelmeMex.API.Photos.VKUploadImage image, long userId, int groupId)
		{
			if (id_uploadWallPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI == IntPtr.Zero)
				id_uploadWallPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI = JNIEnv.GetStaticMethodID (class_ref, "uploadWallPhotoRequest", "(Lcom/vk/sdk/api/photo/VKUploadImage;JI)Lcom/vk/sdk/api/VKRequest;");
			// Slot order must match "JI": userId is passed as a 64-bit long in slot 1 and groupId
			// as a 32-bit int in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (image);
			__args [1] = new JValue (userId);
			__args [2] = new JValue (groupId);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadWallPhotoRequest_Lcom_vk_sdk_api_photo_VKUploadImage_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// File-based wall upload; its ID is cached apart from the upload-image overload because
		/// the descriptors differ.
		/// </summary>
		static IntPtr id_uploadWallPhotoRequest_Ljava_io_File_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='uploadWallPhotoRequest' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("uploadWallPhotoRequest", "(Ljava/io/File;JI)Lcom/vk/sdk/api/VKRequest;", "")]
		public static unsafe global::BelmeMex.API.VKRequest UploadWallPhotoRequest (global::Java.IO.File image, long userId, int groupId)
		{
			if (id_uploadWallPhotoRequest_Ljava_io_File_JI == IntPtr.Zero)
				id_uploadWallPhotoRequest_Ljava_io_File_JI = JNIEnv.GetStaticMethodID (class_ref, "uploadWallPhotoRequest", "(Ljava/io/File;JI)Lcom/vk/sdk/api/VKRequest;");
			// Same layout as the other wall overload: the file, then userId as J, then groupId as
			// I.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (image);
			__args [1] = new JValue (userId);
			__args [2] = new JValue (groupId);
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.VKRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uploadWallPhotoRequest_Ljava_io_File_JI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Video is exposed as a method rather than a property and registers no handler name, but
		/// it uses the same cached-ID static call as the getters.
		/// </summary>
		static IntPtr id_video;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.vk.sdk.api']/class[@name='VKApi']/method[@name='video' and count(parameter)=0]"
		[Register ("video", "()Lcom/vk/sdk/api/methods/VKApiVideo;", "")]
		public static global::BelmeMex.API.Methods.VKApiVideo Video ()
		{
			// The ID is resolved on the first call only; later calls reuse id_video.
			if (id_video == IntPtr.Zero)
				id_video = JNIEnv.GetStaticMethodID (class_ref, "video", "()Lcom/vk/sdk/api/methods/VKApiVideo;");
			// As with the getters, every call asks Java for a new reference and wraps it with
			// TransferLocalRef, so the wrapper owns that reference.
			return global::Java.Lang.Object.GetObject<global::BelmeMex.API.Methods.VKApiVideo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_video), JniHandleOwnership.TransferLocalRef);
		}

	}
}
