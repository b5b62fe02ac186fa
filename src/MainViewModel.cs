/*
 * Holds the list of topic entries that the main page shows and the details page opens.
 * App.ViewModel creates a single instance on first use. MainPage sets it as its DataContext, and
 * both MainPage on load and App on activation call LoadData only while IsDataLoaded is false.
 * LoadData builds nine ItemViewModel entries from local strings, appends them to Items and then
 * sets IsDataLoaded. The position of each entry in Items is the number the main list passes as
 * selectedItem and the index DetailsPage reads from Items, so the add order ties each list row to
 * its detail text.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
namespace StopAIDS
{
public class MainViewModel : INotifyPropertyChanged
{
public MainViewModel()
{
// Items is assigned only here, so the page binds to the same collection object for the view
// model's whole life, and LoadData fills it in place.
this.Items = new ObservableCollection<ItemViewModel>();
}
/// <summary>
/// A collection for ItemViewModel objects.
/// </summary>
public ObservableCollection<ItemViewModel> Items { get; private set; }
/// <summary>
/// No view binds this property.
/// </summary>
private string _sampleProperty = "Sample Runtime Property Value";
/// <summary>
/// Sample ViewModel property; this property is used in the view to display its value using a Binding.
/// </summary>
public string SampleProperty
{
get
{
return _sampleProperty;
}
set
{
// Setting the same string again, or null while the field is already null, stores nothing and
// raises no event, because string inequality compares values, not references.
if (value != _sampleProperty)
{
_sampleProperty = value;
// The name passed must match the property name exactly, or bindings on SampleProperty will not
// refresh.
NotifyPropertyChanged("SampleProperty");
}
}
}
/// <summary>
/// Indicates whether the items have been loaded
/// </summary>
public bool IsDataLoaded
{
// IsDataLoaded has only a private setter, so it becomes true only at the end of LoadData and
// nothing ever resets it.
get;
private set;
}
/// <summary>
/// Creates and adds a few ItemViewModel objects into the Items collection.
/// </summary>
public void LoadData()
{
// The topic texts are plain strings in which \n breaks a line and \n\n leaves a blank line between
// paragraphs. They live only in locals and end up in LineThree of the matching entry.
string understandingHivText = "HIV = The virus which causes AIDS\nHIV = Human Immuno-deficiency Virus\n\nAIDS = Aquired Immuno Deficiency Syndrome\n\nThe most common way in which people are infected by HIV is by having sex with a infected person.\n\nYou cannot tell by looking at a person whether they have HIV.\n\nSo you have to protect yourself and your sex partner.";
string safeSexText = "Do not have unprotected sex outside marriage or a committed relationship.\n\nIf you or your partner has ever had unprotected sex or if either of you uses injected drugs, the only way to be sure you do not have HIV is to get tested. Have two HIV tests six months apart, with no new sex partners or injection drug use between tests.\n\nYou can not get HIV if your penis, mouth, vagina, or anus does not touch another persons penis, mouth, vagina, or anus. Kissing, erotic massage, and mutual masturbation are safe sex activities.\n\nYou can greatly reduce your risk by using a latex or polyurethane condom during sex. Do not use natural-skin condoms -- they prevent pregnancy but do not prevent infections.\n\nLearn the right way to use a condom. Put the condom on as soon as a man has an erection, not just when he is ready to ejaculate. Use a lubricant -- but never use an oil-based lubricant with a latex condom. The female condom, called a vaginal pouch, also protects against disease.\n\nOral sex without a condom or latex dam is not safe, but its far safer than unprotected intercourse.\n\n";
string drugUseText = "Using drugs increases your HIV risk. Stop using drugs if you want to prevent HIV/AIDS. If you are not ready to stop taking drugs, you can still reduce your risk of getting HIV. Here is how:\n\nDo not have sex when you are high. It is easy to forget about safe sex when you are on drugs.\n\nIf you must use drugs, do not inject them.\n\nIf you must inject drugs, do not share the equipment. This includes every piece of it: needles, syringes, cookers, cotton, and rinse water.\n\nSome states in USA have needle-exchange programs where you can trade in dirty equipment for new equipment.\n"; 
string pregnancyText = "Mothers with HIV can give the virus to their infants during pregnancy, delivery, or breastfeeding.\n\nIf you are pregnant, get an HIV test. Anti-HIV drugs taken during pregnancy and delivery can greatly reduce the risk of passing the virus to your baby.\n\nIf you have HIV, feed your infant formula or breast milk from an uninfected woman.\n";
string bloodContactText = "Although transmission is rare, you can be infected by HIV from contact with the blood of an infected person.\n\nIf you're helping a bleeding person, be careful to avoid getting his or her blood into any cuts or open sores on your own skin -- or in your eyes or mouth.\n\nIf possible, wear gloves and protective eyewear.\n";
string callYourDoctorText = "If you think you may have been exposed to HIV, see your doctor or visit an emergency center immediately.\n\nYour doctor may recommend taking anti-HIV drugs to try to prevent the virus from infecting you.\n\nThese drugs are most effective if started right away.\n\nThis is not like taking a \"morning-after pill.\"\n\nTreatment involves several weeks of taking drugs with potentially serious side effects -- but it can keep you from getting HIV infection.";

string aboutText = "StopAIDS v1.0 - (c) 2011 - Rentedex.example / Belvodor Technologies Private Limited.\n\nWebsite: http://www.belvodor.example \nMobile Website: http://mobile.belvodor.example\n\nContact: info@belvodor.example for information or enquiries about getting mobile applications developed.\n\nDisclaimer: This program should not be used as a substitute for doctor/medical advice. Maker of this program makes no claims about accuracy or usefulness of information. By using program you explicitly agree that the maker of this program is not liable for any inaccuracy or any loss, damage or harm arising due to use of this program.";
// This is a C# string rather than XAML, so "&amp;" is shown as written and is not turned into an
// ampersand.
string helpText = "This program is designed to create awareness and to be simple to use- and menu system and buttons self-explanatory.\n\nIf you have comments, questions,complaints or suggestions or if you think we need to add something/make-better; write to us at: support3@rentedex.example (we will **try to reply all mails**) or visit our website: http://mobile.rentedex.example OR http://www.rentedex.example\n\nPlease consult a doctor or qualified medical professional if you have further questions OR doubts OR if you think you may have been exposed to HIV / AIDS.\n\nThis program is for information/entertainment only- and while we have tried our best to share helpful information- we do not accept any liability or responsibility for any inaccuracy or misinformation.\n\nThis is a free program. By using this program- you absolve the makers of this program of all liability for any damages or losses.\nSources:\nhttp://www.virodene.com/prevent_AIDS.htm\n\n Other Sources: \nWorld Health Organization: \"HIV Infection.\"\nCenters for Disease Control: HIV/AIDS and Deciding If and When To Be Tested. UNAIDS. Betts, R.; Chapman, W.; Penn R. A Practical Approach To Infectious Diseases,Lippincott Williams &amp; Wilkins, 5th edition, 2005. Heymann, D. Control of Communicable Diseases Manual, 18th edition. American Public Health Association: Washington, DC, 2004. Lashley, F.; Durham, J., Emerging Infectious Diseases: Trends and Issues,Springer Publishing, 2004.\n\nhttp://www.aidsinfonet.org/\nhttp://hivinsite.ucsf.edu/\nhttp://www.thewellproject.org/\n";
string questionsText = "Below are answers to questions we received in email from users of this program.\n(you can email us your questions on support3@rentedex.example and we will try to either answer or include answer to your questions in next version of this program- currently this StopAIDS program is available on Nokia App Store and Windows Phone Marketplace- coming soon on Samsung Bada, Android and Apple Appstore)\n\n1. Does masturbation cause AIDS ?\nNo - masturbation does not cause AIDS\n\n2. Can I get infected and nothing bad happen instantly but after many months AIDS develops ?\n\nYes, even after exposure to HIV virus, it can be some weeks or months before a person.\n\nAccording to Wikipedia:\nThe window period (the time between initial infection and the development of detectable antibodies against the infection) can vary since it can take 3–6  months to seroconvert and to test positive. Detection of the virus using polymerase chain reaction (PCR) during the window period is possible, and evidence suggests that an infection may often be detected earlier than when using a fourth generation EIA screening test.\n\nFor more details see:\nhttp://en.wikipedia.org/wiki/AIDS\n";

// Each Add appends, so the order of these lines fixes each entry's index. For example, tapping the
// third row gives SelectedIndex 2, MainPage navigates with selectedItem=2, and DetailsPage shows
// Items[2], the drug-use entry. Reordering these lines changes which text each row opens.
this.Items.Add(new ItemViewModel() { LineOne = "Understanding HIV", LineTwo = "HIV = Virus which causes AIDS", LineThree = understandingHivText });
this.Items.Add(new ItemViewModel() { LineOne = "Safe Sex and HIV", LineTwo = "Safe Sex and HIV Prevention", LineThree = safeSexText });
this.Items.Add(new ItemViewModel() { LineOne = "Drug Use and HIV", LineTwo = "Drug Use and HIV Prevention", LineThree = drugUseText });
this.Items.Add(new ItemViewModel() { LineOne = "Pregnancy and HIV", LineTwo = "Pregnancy and HIV Prevention", LineThree = pregnancyText });
this.Items.Add(new ItemViewModel() { LineOne = "Blood Contact", LineTwo = "Blood Contact and HIV Prevention", LineThree = bloodContactText });
// LineTwo is set to an empty string here and for the last two entries. The initializer still runs
// the setter, and since the empty string differs from the initial null the value is stored, but no
// handler is attached to a fresh item yet, so nothing is raised.
this.Items.Add(new ItemViewModel() { LineOne = "Call your doctor if:", LineTwo = "", LineThree = callYourDoctorText });
// User questions come at index 6, before About (7) and Help (8), even though its text is defined last.
this.Items.Add(new ItemViewModel() { LineOne = "Questions from Users", LineTwo = "Questions Users Emailed Us", LineThree = questionsText });
// The code picks no entry by a fixed index. Only the list position the user taps matters, so
// appending further topics after Help leaves the existing rows unchanged.
this.Items.Add(new ItemViewModel() { LineOne = "About / Copyright", LineTwo = "", LineThree = aboutText });
this.Items.Add(new ItemViewModel() { LineOne = "Help", LineTwo = "", LineThree = helpText });

// The flag is set only after all nine entries are in Items, so callers that check it first never
// append the set twice. LoadData itself neither clears Items nor checks the flag, so calling it a
// second time directly would add nine more entries.
this.IsDataLoaded = true;
}
/// <summary>
/// Nothing here raises this for Items or IsDataLoaded. The list updates through the
/// collection's own change events.
/// </summary>
public event PropertyChangedEventHandler PropertyChanged;
private void NotifyPropertyChanged(String propertyName)
{
// Copying the delegate to a local first means a handler removed on another thread between the null
// check and the call cannot turn the invocation into a null dereference.
PropertyChangedEventHandler handler = PropertyChanged;
if (null != handler)
{
// The sender is this view model, and the arguments carry the property name, so a listener
// refreshes only the bindings on that property.
handler(this, new PropertyChangedEventArgs(propertyName));
}
}
}
}
