/*
 * One selectable interest tile. A tap toggles IsChecked and publishes an InterestsChangeMessage
 * with false. A tap on a disabled tile publishes one with true and changes nothing, leaving the
 * reaction to subscribers. Whenever the checked state changes, the icon name is rebuilt from the
 * interest's Id plus a white or black suffix. Id also picks a display name through GetName,
 * separately from the settable Name property.
 */
namespace MomApp.Core.ViewModels
{
    using MvvmCross.Commands;
    using MvvmCross.Plugin.Messenger;
    using Services;

    public class InterestItemViewModel : BaseViewModel
    {
        private readonly IMvxMessenger _messenger;
        private bool _isChecked;
        private string _icon;
        private IMvxCommand _selectUnselectCommand;

        /// <summary>
        /// No logger is given to the base class; the tile only uses the messenger.
        /// </summary>
        public InterestItemViewModel(IMvxMessenger messenger) : base(null)
        {
            _messenger = messenger;
        }

        public string Name { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// When false, taps leave the tile unchanged and only publish a message with true.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // The icon is rebuilt only on a real change, so setting the same value keeps the
                // current icon.
                if (SetProperty(ref _isChecked, value))
                {
                    SetIcon();
                }
            }
        }

        public string Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        /// <summary>
        /// Created once and reused on later reads.
        /// </summary>
        public IMvxCommand SelectUnselectCommandCommand =>
            _selectUnselectCommand ?? (_selectUnselectCommand = new MvxCommand(SelectUnselect));

        private void SelectUnselect()
        {
            if (!IsEnable)
            {
                // The true flag marks a tap on a disabled tile.
                _messenger.Publish(new InterestsChangeMessage(true));
                return;
            }
            IsChecked = !IsChecked;
            SetIcon();
            // Published after the new state and icon are in place, so a subscriber reading
            // IsChecked sees the toggled value.
            _messenger.Publish(new InterestsChangeMessage(false));
        }

        public void SetIcon()
        {
            // Example: Id 3 checked gives "interestYogawhite" and unchecked gives
            // "interestYogablack".
            Icon = IsChecked ? GetDrawableName(Id) + "white" : GetDrawableName(Id) + "black";
        }

        /// <summary>
        /// Maps ids 1 to 41 to drawable base names; every other id, including 0 and negatives,
        /// falls back to the name used by id 8.
        /// </summary>
        private static string GetDrawableName(int id)
        {
            switch (id)
            {
                case 1:
                    return "interestArt";
                case 2:
                    return "interestMuseums";
                case 3:
                    return "interestYoga";
                case 4:
                    return "interestSpiritual";
                case 5:
                    return "interestBossy";
                case 6:
                    return "interestGarden";
                case 7:
                    return "interestNewbie";
                case 8:
                    return "interestCity";
                case 9:
                    return "interestNature";
                case 10:
                    return "interestHomebody";
                case 11:
                    return "interestFashion";
                case 12:
                    return "interestFitness";
                case 13:
                    return "interestAutolady";
                case 14:
                    return "interestDance";
                case 15:
                    return "interestBookworm";
                case 16:
                    return "interestMusic";
                case 17:
                    return "interestBusiness";
                case 18:
                    return "interestBlog";
                case 19:
                    return "interestPetLover";
                case 20:
                    return "interestHandmade";
                case 21:
                    return "interestPhoto";
                case 22:
                    return "interestCooking";
                case 23:
                    return "interestHealth";
                case 24:
                    return "interestGeek";
                case 25:
                    return "interestGamer";
                case 26:
                    return "interestAdrenaline";
                case 27:
                    return "interestPsychology";
                case 28:
                    return "interestCharity";
                case 29:
                    return "interestStudent";
                case 30:
                    return "interestScience";
                case 31:
                    return "interestCoffee";
                case 32: 
                    return "interestVine";
                case 33:
                    return "interestFood";
                case 34:
                    return "interestOrganic";
                case 35:
                    return "interestTwins";
                case 36:
                    return "interestSingle";
                case 37:
                    return "interestSpecial";
                case 38:
                    return "interestStepparent";
                case 39:
                    return "interestAdoptive";
                case 40:
                    return "interestTvshow";
                case 41:
                    return "interestShopping";
                // Shares its name with case 8, so an unknown id shows that interest's icon.
                default:
                    return "interestCity";
            }
        }

        /// <summary>
        /// Gives the Russian display name for ids 1 to 41 and reads Id, not Name, so the two can
        /// differ. An added interest needs a case with the same id here and in GetDrawableName.
        /// </summary>
        public string GetName()
        {
            switch (Id)
            {
                case 1:
                    return "Искусство";
                case 2:
                    return "Музеи";
                case 3:
                    return "Йога";
                case 4:
                    return "Духовные практики";
                case 5:
                    return "Босс";
                case 6:
                    return "Дача и сад";
                case 7:
                    return "Новенькая на районе";
                case 8:
                    return "Люблю город";
                case 9:
                    return "Люблю природу";
                case 10:
                    return "Домашняя птичка";
                case 11:
                    return "Мода";
                case 12:
                    return "Фитнес";
                case 13:
                    return "Авто";
                case 14:
                    return "Танцы";
                case 15:
                    return "Чтение";
                case 16:
                    return "Музыка";
                case 17:
                    return "Бизнес";
                case 18:
                    return "Блоггинг";
                case 19:
                    return "Домашние животные";
                case 20:
                    return "Рукоделие";
                case 21:
                    return "Фотография";
                case 22:
                    return "Кулинария";
                case 23:
                    return "Здоровье";
                case 24:
                    return "Гик";
                case 25:
                    return "Геймер";
                case 26:
                    return "Люблю адреналин";
                case 27:
                    return "Психология";
                case 28:
                    return "Благотворительность";
                case 29:
                    return "В учебном процессе";
                case 30:
                    return "С наукой по жизни";
                case 31:
                    return "Кофеман";
                case 32:
                    return "Винишко";
                case 33:
                    return "Моё хобби - еда";
                case 34:
                    return "Органическая еда";
                case 35:
                    return "Близнецы";
                case 36:
                    return "Одинокая мама";
                case 37:
                    return "Дети с особенностями развития";
                case 38:
                    return "Я - мачеха";
                case 39:
                    return "Приёмные дети";
                case 40:
                    return "Сериальный маньяк";
                case 41:
                    return "Шоппинг";
                // Unknown ids get a single space rather than an empty string.
                default:
                    return " ";
            }
        }
    }
}
