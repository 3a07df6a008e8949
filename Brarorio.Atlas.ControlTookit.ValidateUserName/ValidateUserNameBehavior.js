// Client side of ValidateUserNameExtender: asks the page's service about each typed user name and
// writes the answer into the result label.
Type.registerNamespace("Brarorio");

Brarorio.ValidateUserNameBehavior = function (element) {
    Brarorio.ValidateUserNameBehavior.initializeBase(this, [element]);
    // Set by name from the extender's properties. The server sends only the values the page sets,
    // so the messages start as their [DefaultValue] texts.
    this.CheckResultLabelID = this.ServiceName = this.MethodName = null;
    this.ValidMessage = "You can use this user name.";
    this.InvalidMessage = "This user name has already been used, please choose another.";
};

Brarorio.ValidateUserNameBehavior.prototype = {
    initialize: function () {
        Brarorio.ValidateUserNameBehavior.callBaseMethod(this, "initialize");
        $addHandler(this.get_element(), "change", Function.createDelegate(this, this._onChange));
    },
    _onChange: function () {
        var label = $get(this.CheckResultLabelID), behavior = this;
        Type.parse(this.ServiceName)[this.MethodName](this.get_element().value, function (free) {
            label.innerHTML = free ? behavior.ValidMessage : behavior.InvalidMessage;
        });
    }
};

Brarorio.ValidateUserNameBehavior.registerClass("Brarorio.ValidateUserNameBehavior", Sys.UI.Behavior);
